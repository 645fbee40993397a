namespace LanvoNix.Modbus.A3700N
{
    public enum EnergyUnit : ushort
    {
        kWh = 0,
        Wh = 1,
    }
}
