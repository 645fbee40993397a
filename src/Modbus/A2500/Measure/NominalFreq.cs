/*
 * Assembly-internal callback type taking a StuffMeas and a ushort buffer.
 */
namespace LanvoNix.Modbus.A2500.Measure
{
    internal delegate void InnerCtorTask(StuffMeas r, ushort[] buffer);
}
