/*
 * Ushort event sources with gaps: 0 to 14, Dip to Transient at 20 to 25, and Unknown 0xF0 and All
 * 0xF1 as special values.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public enum EventSource : ushort
    {
        Voltage = 0,
        Current = 1,
        Power = 2,
        Leakage = 3,
        Custom = 4,

        Temp = 5,

        DcmVoltage = 6,
        DcmCurrent = 7,

        CmCurrent  = 8,
        CmLeakage  = 9,

        FuseFail = 10,
        PhaseOpen = 11,
        CurrentDemand = 12,

        Cms1P3FCurrent  = 13,
        Cms1P3FLeakage  = 14,

        Dip = 20,
        Swell = 21,
        PQCurveF47 = 22,
        PQCurveItic = 23,
        PQCurveIec = 24,
        Transient = 25,

        Unknown = 0xF0,
        All = 0xF1,
    }
}
