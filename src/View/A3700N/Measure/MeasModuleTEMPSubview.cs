using LanvoNix.Modbus.A3700N;
using System.ComponentModel;

namespace LanvoNix.View.A3700N.Measure
{
    [ToolboxItem(false)]
    public class MeasModuleTEMPSubview : MeasModuleSubviewPlain
    {
        public MeasModuleTEMPSubview() : base(ModuleType.TEMP, new MeasModuleTEMPWatch())
        {
        }
    }
}
