using LanvoNix.Modbus.A2300.Config;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.A2300.Popups
{
    /// <summary>
    /// Sensor chooser of a difference event: the selections the other side already uses are
    /// disabled, and the summary selection reads as the maximum on side A and the minimum on
    /// side B.
    /// </summary>
    public class PopupTsenIDForDiff : PopupEnumBase<SelectionTEMPV2>
    {
        public IEnumerable<SelectionTEMPV2> ValueExcept { get; set; }
        public bool IsMax { get; set; }

        public override void WorkOnOpening()
        {
            var except = ValueExcept ?? Enumerable.Empty<SelectionTEMPV2>();
            foreach (var button in Buttons)
            {
                var value = (SelectionTEMPV2)button.Tag;
                button.Enabled = !except.Contains(value);
                if (value == SelectionTEMPV2.TSEN_MaxMin) button.Text = IsMax ? "TSEN Max" : "TSEN Min";
            }
            base.WorkOnOpening();
        }
    }
}
