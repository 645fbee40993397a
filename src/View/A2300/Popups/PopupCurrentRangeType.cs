using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;

namespace LanvoNix.View.A2300.Popups
{
    public class PopupCurrentRangeType : PopupEnumBase<CurrentRangeType>
    {
    }
}
