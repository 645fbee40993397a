/*
 * Source codes for a control mode change: the four Mcc*Lop* combinations are 2 to 5, and the
 * inverter and bypass modes are 6 to 9.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// Control mode change source
    /// </summary>
    public enum ControlModeChangeSource : ushort
    {
        Unknown = 0,

        Off = 1,

        MccLocLopRem = 2,

        MccRemLopRem = 3,

        MccLocLopLoc = 4,

        MccRemLopLoc = 5,

        Inverter = 6,

        Bypass = 7,

        InverterAuto = 8,

        InverterManual = 9,
    }
}
