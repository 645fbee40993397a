namespace LanvoNix.Modbus.A2300
{
    public enum DemoModeA2300Type : ushort
    {
    }
}
