using LanvoNix.Modbus.A3700.Module.Setup;

namespace LanvoNix.View.A3700.Popups
{
    public class PopupEventEnable : PopupEnumA3700<EventEnableType>
    {
    }
}
