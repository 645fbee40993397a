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
    /// Chooses which of the groups in a backup file to restore. OK closes the popup with
    /// DialogResult.OK.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelA2300SetupRestore : UserControl, IPopupSupport
    {
        private readonly Label _created = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
        private readonly CheckedListBox _list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private readonly Button _ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

        public PanelA2300SetupRestore()
        {
            Size = new Size(260, 380);
            Controls.Add(_list);
            Controls.Add(_created);
            Controls.Add(_ok);
        }

        public DateTime CreationTime { get; set; }

        /// <summary>
        /// The groups the backup file holds; only these are offered.
        /// </summary>
        public A2300SetupType SourceSetupValid { get; set; }

        public A2300SetupType TargetSetupType
        {
            get { return _list.CheckedItems.Cast<Item>().Aggregate(A2300SetupType.None, (r, f) => r | f.Value); }
        }

        private class Item
        {
            public A2300SetupType Value;
            public override string ToString() { return Value.ToDisplayString(); }
        }

        #region IPopupSupport
        public string Title { get { return "Setup Data Restore"; } }
        public bool Resizable { get { return false; } }
        public bool IgnoreEscape { get { return false; } }

        public void DoPrerequisites()
        {
            _created.Text = string.Format("Backup: {0:yyyy-MM-dd HH:mm:ss}", CreationTime);
            foreach (A2300SetupType g in Enum.GetValues(typeof(A2300SetupType)))
            {
                if (g.ToIndexValue() > 0 && SourceSetupValid.HasFlag(g)) _list.Items.Add(new Item { Value = g }, true);
            }
        }
        #endregion
    }
}
