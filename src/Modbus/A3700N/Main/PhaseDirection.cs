namespace LanvoNix.Modbus.A3700N.Main
{
    public enum PhaseDirection : ushort
    {
        Normal = 0,
        Reverse = 1,
    }
}
