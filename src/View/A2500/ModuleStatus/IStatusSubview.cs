/*
 * Contract for an A2500 module status subview, identified by module ID, type and voltage, that
 * takes status data.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.ModuleStatus;
using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.ModuleStatus
{
    public interface IStatusSubview
    {
        ushort ModuleID { get; }
        MeasModuleType ModuleType { get; }
        VoltageType ModuleVoltage { get; }

        void Apply(StuffModuleStatus data);
    }
}
