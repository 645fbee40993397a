/*
 * Operation states numbered 0 to 3, from Unidentified to Operation.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum OperationState
    {
        Unidentified = 0,
        Identified,
        Synchronized,
        Operation
    }
}
