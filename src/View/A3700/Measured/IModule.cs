/*
 * Contract for a full A3700 measured module view; unlike the peak and abbreviated forms, it can
 * also transform.
 */
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.View.A3700.Measured
{
    public interface IModule
    {
        ModuleTypeInfo ModuleType { get; }
        ushort ModuleID { get; set; }

        void RefreshData(MeasuredDataModule data);
        void Assign(string ipAddress);
        void Transform();
    }
}
