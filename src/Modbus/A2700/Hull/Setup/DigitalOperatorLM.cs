namespace LanvoNix.Modbus.A2700.Hull.Setup
{
    /// <summary>
    /// Whether the digital operator of the local control unit is used.
    /// </summary>
    public enum DigitalOperatorLM : ushort
    {
        NotUsed = 0,
        Used = 1,
    }
}
