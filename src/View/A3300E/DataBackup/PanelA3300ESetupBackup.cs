using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A3300E.DataBackup
{
    /// <summary>
    /// Chooses the setup groups to back up. OK closes the popup with DialogResult.OK.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelA3300ESetupBackup : UserControl, IPopupSupport
    {
        private static readonly A3300ESetupType[] _groups = {
            A3300ESetupType.Measurement, A3300ESetupType.EnergyLevel, A3300ESetupType.Event, A3300ESetupType.UserInterface,
            A3300ESetupType.Aggregation, A3300ESetupType.SourceSelect, A3300ESetupType.Serial };

        private readonly CheckedListBox _list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private readonly Button _ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

        public PanelA3300ESetupBackup()
        {
            Size = new Size(260, 200);
            foreach (var g in _groups) _list.Items.Add(g.ToDisplayString(), true);
            Controls.Add(_list);
            Controls.Add(_ok);
        }

        public A3300ESetupType TargetSetupType
        {
            get { return _list.CheckedIndices.Cast<int>().Aggregate(A3300ESetupType.None, (r, i) => r | _groups[i]); }
        }

        #region IPopupSupport
        public string Title { get { return "Setup Data Backup"; } }
        public bool Resizable { get { return false; } }
        public bool IgnoreEscape { get { return false; } }

        public void DoPrerequisites()
        {
        }
        #endregion
    }
}
