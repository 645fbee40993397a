namespace LanvoNix.Modbus.A3700N
{
    public enum TsenValidity : ushort
    {
        None = 0,
        Valid = 1,
    }
}
