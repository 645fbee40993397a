using System;
using System.ComponentModel;
using System.Linq;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.View.A2500.Popups;

namespace LanvoNix.View.A3700N.Popups
{
    [ToolboxItem(false)]
    public class PopupCustomEventDataType : PopupMenuButtons<CustomEventDataType>, IMenuData<CustomEventDataType>
    {
        public PopupCustomEventDataType()
            : base("Data Type", Enum.GetValues(typeof(CustomEventDataType)).Cast<CustomEventDataType>(), f => f.ToString())
        {
        }

        public override CustomEventDataType DefaultValue => CustomEventDataType.Float32;
    }
}
