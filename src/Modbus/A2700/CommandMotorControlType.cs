/*
 * Motor command codes are fixed values, not sequential indices or bit flags.
 */
namespace LanvoNix.Modbus.A2700
{
    public enum CommandMotorControlType : ushort
    {
        RUN1 = 42405,

        RUN2 = 23130,

        STOP = 39321,
    }
}
