/*
 * Phase rotation sequence: Auto 0, Positive 1 and Negative 2.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    public enum RotatingSequence
    {
        Auto = 0,
        Positive,
        Negative
    }
}
