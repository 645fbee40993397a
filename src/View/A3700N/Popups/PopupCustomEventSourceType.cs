using System;
using System.ComponentModel;
using System.Linq;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.View.A2500.Popups;

namespace LanvoNix.View.A3700N.Popups
{
    [ToolboxItem(false)]
    public class PopupCustomEventSourceType : PopupMenuButtons<CustomEventSourceType>, IMenuData<CustomEventSourceType>
    {
        public PopupCustomEventSourceType()
            : base("Event Source", Enum.GetValues(typeof(CustomEventSourceType)).Cast<CustomEventSourceType>(), f => f.ToString())
        {
        }

        public override CustomEventSourceType DefaultValue => CustomEventSourceType.Voltage;
    }
}
