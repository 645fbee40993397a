/*
 * Ushort subunit codes grouped by range: small numbers, 2001, 5001 to 5006, 6001 to 6002, and
 * INVALID at 0xFFFF.
 */
namespace LanvoNix.Modbus.A2300.Measured
{
    public enum SubunitTypeInfo : ushort
    {
        // Power Quality
        CT3P = 0,
        CT1P = 1,
        /// <summary>
        /// Values 5 and 6 are unassigned between CT1P3 and CT1P3F.
        /// </summary>
        SMOKE = 2,
        GW = 3,
        CT1P3 = 4,
        CT1P3F = 7,
        CT1P2F = 8,

        // Measure
        GAS = 2001,

        // IO Module
        DI = 5001,
        DO = 5002,
        IDC = 5003,
        AO = 5004,
        VDC = 5005,
        DCM = 5006,

        // TEMP Module
        TEMP    = 6001,
        TEMPV2  = 6002,

        INVALID = 0xFFFF,
    }
}
