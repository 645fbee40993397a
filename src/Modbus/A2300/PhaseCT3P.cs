namespace LanvoNix.Modbus.A2300
{
    public enum PhaseCT3P : ushort
    {
        A = 0,
        B = 1,
        C = 2,
    }
}
