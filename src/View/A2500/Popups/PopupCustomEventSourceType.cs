using System;
using System.ComponentModel;
using System.Linq;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Event;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public class PopupCustomEventSourceType : PopupMenuButtons<CustomEventSourceType>
    {
        public PopupCustomEventSourceType()
            : base("Event Source", Enum.GetValues(typeof(CustomEventSourceType)).Cast<CustomEventSourceType>(), f => f.ToString())
        {
        }

        public override CustomEventSourceType DefaultValue => CustomEventSourceType.Voltage;
    }
}
