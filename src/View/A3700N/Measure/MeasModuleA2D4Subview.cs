using LanvoNix.Modbus.A3700N;
using System.ComponentModel;

namespace LanvoNix.View.A3700N.Measure
{
    [ToolboxItem(false)]
    public class MeasModuleA2D4Subview : MeasModuleSubviewPlain
    {
        public MeasModuleA2D4Subview() : base(ModuleType.A2D4)
        {
        }
    }
}
