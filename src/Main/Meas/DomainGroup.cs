namespace LanvoNix.Main.Meas
{
    public enum DomainGroup
    {
        Invalid,
        Frequency,
        VoltageAC,
        VoltageDC,
        CurrentAC,
        CurrentDC,
        Leakage,
        PowerAC,
        PowerDC,
        EnergyAC,
        EnergyDC,
        Etc,
        Info,
    }
}
