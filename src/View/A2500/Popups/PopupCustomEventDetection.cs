using System;
using System.ComponentModel;
using System.Linq;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Event;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public class PopupCustomEventDetection : PopupMenuButtons<CustomEventDetection>
    {
        public PopupCustomEventDetection()
            : base("Event Detection", Enum.GetValues(typeof(CustomEventDetection)).Cast<CustomEventDetection>(), f => f.ToString())
        {
        }

        public override CustomEventDetection DefaultValue => CustomEventDetection.Off;
    }
}
