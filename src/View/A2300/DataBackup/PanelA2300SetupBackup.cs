using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A2300.DataBackup
{
    /// <summary>
    /// Chooses the setup groups to back up. OK closes the popup with DialogResult.OK.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelA2300SetupBackup : UserControl, IPopupSupport
    {
        private static readonly A2300SetupType[] _groups = Enum.GetValues(typeof(A2300SetupType)).Cast<A2300SetupType>()
            .Where(f => f.ToIndexValue() > 0).ToArray();

        private readonly CheckedListBox _list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private readonly Button _ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

        public PanelA2300SetupBackup()
        {
            Size = new Size(260, 360);
            foreach (var g in _groups) _list.Items.Add(g.ToDisplayString(), true);
            Controls.Add(_list);
            Controls.Add(_ok);
        }

        public A2300SetupType TargetSetupType
        {
            get { return _list.CheckedIndices.Cast<int>().Aggregate(A2300SetupType.None, (r, i) => r | _groups[i]); }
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
