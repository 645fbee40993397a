using LanvoNix.Modbus.A3700N;
using System.ComponentModel;

namespace LanvoNix.View.A3700N.Measure
{
    [ToolboxItem(false)]
    public class MeasModuleA4D2Subview : MeasModuleSubviewPlain
    {
        public MeasModuleA4D2Subview() : base(ModuleType.A4D2, new MeasModuleA4D2Watch())
        {
        }
    }
}
