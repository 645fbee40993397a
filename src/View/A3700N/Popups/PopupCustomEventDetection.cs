using System;
using System.ComponentModel;
using System.Linq;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.View.A2500.Popups;

namespace LanvoNix.View.A3700N.Popups
{
    [ToolboxItem(false)]
    public class PopupCustomEventDetection : PopupMenuButtons<CustomEventDetection>, IMenuData<CustomEventDetection>
    {
        public PopupCustomEventDetection()
            : base("Event Type", Enum.GetValues(typeof(CustomEventDetection)).Cast<CustomEventDetection>(), f => f.ToString())
        {
        }

        public override CustomEventDetection DefaultValue => CustomEventDetection.Off;
    }
}
