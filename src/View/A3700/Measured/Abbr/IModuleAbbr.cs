/*
 * Contract for an abbreviated A3700 module view: identity, data refresh and address binding.
 */
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Abbr;

namespace LanvoNix.View.A3700.Measured.Abbr
{
    public interface IModuleAbbr
    {
        ModuleTypeInfo ModuleType { get; }
        ushort ModuleID { get; set; }

        void RefreshData(AbbrDataModule data);
        void Assign(string ipAddress);
    }
}
