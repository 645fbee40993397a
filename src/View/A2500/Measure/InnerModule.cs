using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// An entry of the phasor view's module list: the main unit or one CM module.
    /// </summary>
    internal class InnerModule
    {
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }
        public ModuleCmType? CMProperty { get; set; }
        public string ModuleDescription { get; set; }
        public MeasDisplayOption ModuleOption { get; set; }
    }
}
