namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Whether the power module is matched with its local control module.
    /// </summary>
    public enum MatchingStateLC : ushort
    {
        NotMatched = 0,
        Matched = 1,
    }
}
