/*
 * Phase selector numbered by declaration order: None 0, A 1, through Third 6.
 */
namespace LanvoNix.Modbus.A2300.Calib
{
    public enum ParameterPhaseType
    {
        None        = 0,
        A,
        B,
        C,
        First,
        Second,
        Third
    }
}
