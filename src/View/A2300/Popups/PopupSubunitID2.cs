using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Popups
{
    /// <summary>
    /// Module ID chooser for a group phase: IDs 0 to 39 and 255 (no module). The chosen ID is
    /// TextSelected; with NoIDAvailable every ID button is disabled.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupSubunitID2 : UserControl, IMenuControl
    {
        private const int Columns = 8;
        private readonly UserShape _usTitle;
        private readonly TableLayoutPanel _panel;

        public event ToolStripDropDownClosingEventHandler Closing;

        public object Source { get; set; }
        public string TextSelected { get; set; }
        public bool NoIDAvailable { get; set; }

        public PopupSubunitID2()
        {
            _usTitle = new UserShape
            {
                Dock = DockStyle.Top,
                Height = 15,
                Font = new Font("Segoe UI", 9F, FontStyle.Bold),
                ForeColor = SystemColors.Window,
                Shape = UserShape.ShapeType.Label,
                Text = "Module ID",
            };
            _panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = Columns, BackColor = SystemColors.Window, Padding = new Padding(2) };
            for (int id = 0; id <= 40; id++)
            {
                var text = (id == 40 ? 255 : id).ToString(CultureInfo.InvariantCulture);
                var button = new UserButton
                {
                    Size = new Size(34, 23),
                    Margin = new Padding(1),
                    BackColor = SystemColors.ButtonFace,
                    BorderColor = SystemColors.ButtonFace,
                    Text = text,
                };
                button.Click += Button_Click;
                _panel.Controls.Add(button);
            }
            BackColor = SystemColors.AppWorkspace;
            Font = new Font("Segoe UI", 9F);
            Padding = new Padding(1);
            Controls.Add(_panel);
            Controls.Add(_usTitle);
            Size = new Size(Columns * 36 + 8, 15 + 6 * 25 + 8);
        }

        private void Button_Click(object sender, EventArgs e)
        {
            TextSelected = ((Control)sender).Text;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            foreach (Control button in _panel.Controls)
                button.Enabled = !NoIDAvailable;
        }
    }
}
