/*
 * Two state pairs, physical Open/Close and logical Logic0/Logic1, each numbered 0 and 1.
 */
namespace LanvoNix.Modbus.A2500.Measure
{
    public enum DOPhysicalState
    {
        Open,
        Close,
    }
    public enum DOLogicalState
    {
        Logic0,
        Logic1,
    }
}
