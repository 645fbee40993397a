namespace LanvoNix.Modbus.A3500E.Main
{
    public enum MapSerialType : ushort
    {
        A3500 = 0,
        RTM200 = 1
    }
}
