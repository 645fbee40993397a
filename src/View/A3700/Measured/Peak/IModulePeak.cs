/*
 * Contract for an A3700 peak module view: identity, peak data refresh and address binding.
 */
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Peak;

namespace LanvoNix.View.A3700.Measured.Peak
{
    public interface IModulePeak
    {
        ModuleTypeInfo ModuleType { get; }
        ushort ModuleID { get; set; }

        void RefreshData(MeasuredPeakModule data);
        void Assign(string ipAddress);
    }
}
