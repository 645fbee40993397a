using LanvoNix.Modbus.A3700.Module.Setup;

namespace LanvoNix.View.A3700.Popups
{
    public class PopupRtdWiringMode : PopupEnumA3700<RtdWiringMode>
    {
        protected override string DisplayText(RtdWiringMode value)
        {
            return value.ToDisplayString();
        }
    }
}
