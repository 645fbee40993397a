
/*
 * Holds internal ushort codes for redundancy phases and ports. Each enum starts numbering at 1,
 * and only the motor enum adds ZCT as 4.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    internal enum RedundancyPhaseMotor : ushort
    {
        A = 1,
        B = 2,
        C = 3,
        ZCT = 4,
    }

    internal enum RedundancyPhaseIncoming : ushort
    {
        A = 1,
        B = 2,
        C = 3,
    }

    internal enum RedundancyActivePort : ushort
    {
        LOP1 = 1,
        LOP2 = 2,
    }
}
