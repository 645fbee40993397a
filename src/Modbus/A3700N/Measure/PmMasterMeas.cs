/*
 * Internal delegate that takes a StuffMeas and a ushort buffer and returns nothing.
 */
namespace LanvoNix.Modbus.A3700N.Measure
{
    internal delegate void InnerCtorTask(StuffMeas r, ushort[] buffer);
}
