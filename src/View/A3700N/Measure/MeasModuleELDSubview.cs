using LanvoNix.Modbus.A3700N;
using System.ComponentModel;

namespace LanvoNix.View.A3700N.Measure
{
    [ToolboxItem(false)]
    public class MeasModuleELDSubview : MeasModuleSubviewPlain
    {
        public MeasModuleELDSubview() : base(ModuleType.ELD)
        {
        }
    }
}
