using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// The control setup page of a unit with an A2750DCH display. Only the members
    /// UnitMotorCtrlView uses: its subunit, the last data applied and the watch model.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitMotorCtrlSubviewDCH : UserControl, IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>
    {
        public ushort SubunitID { get; set; }

        public List<StuffUnitMotorControlSetup> LastConfig { get; set; } = new List<StuffUnitMotorControlSetup>();

        public UnitMotorCtrlWatch ViewSource { get; set; } = new UnitMotorCtrlWatch();

        public void Apply(List<StuffUnitMotorControlSetup> data)
        {
            LastConfig = data ?? new List<StuffUnitMotorControlSetup>();
            ViewSource.SetData(LastConfig);
            if (LastConfig.Count == 1) SubunitID = LastConfig[0].SubunitID;
        }

        public void Apply(StuffUnitMotorControlSetup src, StuffUnitMotorControlSetup prev)
        {
            if (src == null)
            {
                Apply((List<StuffUnitMotorControlSetup>)null);
                return;
            }

            SubunitID = src.SubunitID;
            ViewSource.MergeChanges(Enumerable.Repeat(src, 1));
            if (prev != null) ViewSource.ApplyChangesWithColor(prev);
            LastConfig = Enumerable.Repeat(prev ?? src, 1).ToList();
        }

        public void ShowCloseButton(bool isVisible)
        {
        }
    }
}
