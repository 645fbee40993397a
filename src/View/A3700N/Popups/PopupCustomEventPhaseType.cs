using System;
using System.ComponentModel;
using System.Linq;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.View.A2500.Popups;

namespace LanvoNix.View.A3700N.Popups
{
    [ToolboxItem(false)]
    public class PopupCustomEventPhaseType : PopupMenuButtons<CustomEventPhaseType>, IMenuData<CustomEventPhaseType>
    {
        public PopupCustomEventPhaseType()
            : base("Event Phase", Enum.GetValues(typeof(CustomEventPhaseType)).Cast<CustomEventPhaseType>(), f => f.ToDisplayString(true))
        {
        }

        public override CustomEventPhaseType DefaultValue => CustomEventPhaseType.A;

        /// <summary>
        /// Whether "All" means the average (voltage, current) or the total (power).
        /// </summary>
        public bool IsAverage { get; set; }

        public override void WorkOnOpening()
        {
            Retext(f => f.ToDisplayString(IsAverage));
            base.WorkOnOpening();
        }
    }
}
