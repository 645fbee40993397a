namespace LanvoNix.Main.Meas
{
    public enum Feeder
    {
        NONE,
        A,
        B,
        C,
        AB,
        BC,
        CA,
        DCM,
        _1,
        _2,
        _3,
    }
}
