using System;
using System.ComponentModel;
using System.Linq;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Event;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public class PopupCustomEventDataType : PopupMenuButtons<CustomEventDataType>
    {
        public PopupCustomEventDataType()
            : base("Event Data Type", Enum.GetValues(typeof(CustomEventDataType)).Cast<CustomEventDataType>(), f => f.ToString())
        {
        }

        public override CustomEventDataType DefaultValue => CustomEventDataType.Float32;
    }
}
