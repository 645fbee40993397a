using System;
using System.ComponentModel;
using System.Linq;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Event;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public class PopupCustomEventModuleID : PopupMenuButtons<ushort>
    {
        public PopupCustomEventModuleID()
            : base("Event Module ID", new[] { _MyConstants.MCU }.Concat(Enumerable.Range(_MyConstants.MODULE_MIN, _MyConstants.MODULE_COUNT).Select(f => (ushort)f)), f => f == _MyConstants.MCU ? "MCU" : f.ToString("D2"), 4)
        {
        }

        public override ushort DefaultValue => _MyConstants.MCU;
    }
}
