using LanvoNix.Modbus.A3700N;

namespace LanvoNix.Modbus.A3500E.Module
{
    public class StuffModuleSetup : IStuff
    {
        public ushort ModuleID { get; set; }

        public ModuleType ModuleType { get; set; }
    }
}
