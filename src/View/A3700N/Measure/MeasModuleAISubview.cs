using LanvoNix.Modbus.A3700N;
using System.ComponentModel;

namespace LanvoNix.View.A3700N.Measure
{
    [ToolboxItem(false)]
    public class MeasModuleAISubview : MeasModuleSubviewPlain
    {
        public MeasModuleAISubview() : base(ModuleType.AI, new MeasModuleAIWatch())
        {
        }
    }
}
