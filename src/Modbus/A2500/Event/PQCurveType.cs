/*
 * Curve kinds SEMI_F47 0, ITIC 1 and IEC_61000_Class3 2.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public enum PQCurveType
    {
        SEMI_F47,
        ITIC,
        IEC_61000_Class3,
    }
}
