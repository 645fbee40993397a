namespace LanvoNix.Modbus.A2300
{
    public enum ClearType : ushort
    {
        None = 0,
        Clear = 1,
    }
}
