using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Info
{
    /// <summary>
    /// The per-unit page of UnitInfoViewPDP2. Only the members the host view uses: its subunit,
    /// the last data applied and the watch model that Compare reads.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitInfoSubviewPDP2 : UserControl, IView<StuffUnitInfoPDP2, UnitInfoWatchPDP2>
    {
        public ushort SubunitID { get; set; }

        public List<StuffUnitInfoPDP2> LastConfig { get; set; } = new List<StuffUnitInfoPDP2>();

        public UnitInfoWatchPDP2 ViewSource { get; set; } = new UnitInfoWatchPDP2();

        public void Apply(List<StuffUnitInfoPDP2> data)
        {
            LastConfig = data ?? new List<StuffUnitInfoPDP2>();
            ViewSource.SetData(LastConfig);
            if (LastConfig.Count == 1) SubunitID = LastConfig[0].SubunitID;
        }

        public void Apply(StuffUnitInfoPDP2 src, StuffUnitInfoPDP2 prev)
        {
            Apply(src == null ? null : Enumerable.Repeat(src, 1).ToList());
        }

        public void ShowCloseButton(bool isVisible)
        {
        }
    }
}
