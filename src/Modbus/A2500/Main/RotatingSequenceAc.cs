/*
 * Sequence modes Auto 0, Positive 1 and Negative 2.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum RotatingSequenceAc
    {
        Auto,
        Positive,
        Negative,
    }
}
