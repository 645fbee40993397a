using LanvoNix.Modbus.A3700.Module.Setup;

namespace LanvoNix.View.A3700.Popups
{
    public class PopupDigitalInputEvent : PopupEnumA3700<DigitalInputEvent>
    {
    }
}
