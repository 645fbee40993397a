/*
 * Views that redraw with a new temperature unit; null is allowed.
 */
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3700N.Module
{
    public interface IRenewableTempUnit
    {
        void RenewTempUnit(TempUnit? unit);
    }
}
