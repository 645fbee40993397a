namespace LanvoNix.Modbus.A2700.Hull.Setup
{
    /// <summary>
    /// Operation mode of the local control unit.
    /// </summary>
    public enum OperationModeLM : ushort
    {
        Local = 0,
        Remote = 1,
    }
}
