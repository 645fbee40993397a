using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Popups
{
    /// <summary>
    /// Enters one value for all the selected cells: the text typed is Value once Apply (or Enter)
    /// closes the drop-down with ItemClicked.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupSameValue : UserControl, IMenuControl
    {
        private readonly UserShape _usTitle;
        private readonly TextBox _tbValue;
        private readonly UserButton _ubApply;

        public event ToolStripDropDownClosingEventHandler Closing;

        public object Source { get; set; }
        public object Value { get; set; }

        public string ValueTitle
        {
            get { return _usTitle.Text; }
            set { _usTitle.Text = value; }
        }

        public PopupSameValue()
        {
            _usTitle = new UserShape
            {
                Dock = DockStyle.Top,
                Height = 15,
                Font = new Font("Segoe UI", 9F, FontStyle.Bold),
                ForeColor = SystemColors.Window,
                Shape = UserShape.ShapeType.Label,
                Text = "Value",
            };
            _tbValue = new TextBox { Location = new Point(6, 22), Width = 120 };
            _tbValue.KeyDown += TbValue_KeyDown;
            _ubApply = new UserButton
            {
                Location = new Point(130, 21),
                Size = new Size(60, 23),
                BackColor = SystemColors.ButtonFace,
                BorderColor = SystemColors.ButtonFace,
                Text = "Apply",
            };
            _ubApply.Click += (s, e) => Apply();
            BackColor = SystemColors.Window;
            Font = new Font("Segoe UI", 9F);
            Padding = new Padding(1);
            Controls.Add(_tbValue);
            Controls.Add(_ubApply);
            Controls.Add(_usTitle);
            Size = new Size(198, 52);
        }

        private void TbValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            Apply();
        }

        private void Apply()
        {
            Value = _tbValue.Text;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        /// <summary>
        /// The box starts with the current value, selected.
        /// </summary>
        public void WorkOnOpening()
        {
            _tbValue.Text = Value == null ? string.Empty : Value.ToString();
            _tbValue.SelectAll();
            _tbValue.Focus();
        }
    }
}
