using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A3300E.DataBackup
{
    /// <summary>
    /// Chooses which of the groups in a backup file to restore. OK closes the popup with
    /// DialogResult.OK.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelA3300ESetupRestore : UserControl, IPopupSupport
    {
        private static readonly A3300ESetupType[] _groups = {
            A3300ESetupType.Measurement, A3300ESetupType.EnergyLevel, A3300ESetupType.Event, A3300ESetupType.UserInterface,
            A3300ESetupType.Aggregation, A3300ESetupType.SourceSelect, A3300ESetupType.Serial };

        private readonly Label _created = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
        private readonly CheckedListBox _list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private readonly Button _ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

        public PanelA3300ESetupRestore()
        {
            Size = new Size(260, 220);
            Controls.Add(_list);
            Controls.Add(_created);
            Controls.Add(_ok);
        }

        public DateTime CreationTime { get; set; }

        /// <summary>
        /// The groups the backup file holds; only these are offered.
        /// </summary>
        public A3300ESetupType SourceSetupValid { get; set; }

        public A3300ESetupType TargetSetupType
        {
            get { return _list.CheckedItems.Cast<Item>().Aggregate(A3300ESetupType.None, (r, f) => r | f.Value); }
        }

        private class Item
        {
            public A3300ESetupType Value;
            public override string ToString() { return Value.ToDisplayString(); }
        }

        #region IPopupSupport
        public string Title { get { return "Setup Data Restore"; } }
        public bool Resizable { get { return false; } }
        public bool IgnoreEscape { get { return false; } }

        public void DoPrerequisites()
        {
            _created.Text = string.Format("Backup: {0:yyyy-MM-dd HH:mm:ss}", CreationTime);
            foreach (var g in _groups.Where(f => SourceSetupValid.HasFlag(f)))
                _list.Items.Add(new Item { Value = g }, true);
        }
        #endregion
    }
}
