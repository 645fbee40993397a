using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups
{
    /// <summary>
    /// A picker with one button per value under a title; a click stores the button's value and
    /// closes. Buttons of values outside Allowed are disabled (null allows all).
    /// </summary>
    [ToolboxItem(false)]
    public abstract class PopupMenuButtons<T> : UserControl, IMenuControl, IMenuDataAllowed<T>
    {
        private readonly FlowLayoutPanel _panel;
        private readonly UserShape _title;
        public event ToolStripDropDownClosingEventHandler Closing;
        public object Source { get; set; }
        public T Value { get; set; }
        public abstract T DefaultValue { get; }
        public List<T> Allowed { get; set; }

        protected PopupMenuButtons(string title, IEnumerable<T> values, Func<T, string> toText, int columns = 1)
        {
            _title = new UserShape
            {
                AllowNarrowSetWidth = true,
                BorderCorner = 0,
                Dock = DockStyle.Top,
                Font = new Font("Segoe UI", 9F, FontStyle.Bold),
                ForeColor = SystemColors.Window,
                Shape = UserShape.ShapeType.Label,
                Height = 15,
                Text = title,
                UseGraphicPath = true,
            };
            _panel = new FlowLayoutPanel
            {
                BackColor = SystemColors.Window,
                Dock = DockStyle.Fill,
                Padding = new Padding(4),
            };

            var list = values.ToList();
            foreach (var value in list)
            {
                var button = new UserButton
                {
                    BackColor = SystemColors.ButtonFace,
                    BorderColor = SystemColors.ButtonFace,
                    Margin = new Padding(2),
                    Size = new Size(columns == 1 ? 111 : 48, 23),
                    Tag = value,
                    Text = toText(value),
                    UseMnemonic = false,
                };
                button.Click += UbDefault_Click;
                _panel.Controls.Add(button);
            }

            var rows = (list.Count + columns - 1) / columns;
            var width = columns * ((columns == 1 ? 111 : 48) + 4) + 10;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.AppWorkspace;
            Controls.Add(_panel);
            Controls.Add(_title);
            Font = new Font("Segoe UI", 9F);
            ForeColor = Color.FromArgb(34, 41, 59);
            Padding = new Padding(1);
            Size = new Size(width, 15 + rows * 27 + 12);
        }

        /// <summary>
        /// Each button's text, again from the value (for pickers whose text depends on a setting).
        /// </summary>
        protected void Retext(Func<T, string> toText)
        {
            foreach (var button in _panel.Controls.OfType<Control>().Where(f => f.Tag is T))
                button.Text = toText((T)button.Tag);
        }

        private void UbDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control control))
                return;
            Value = control.Tag is T value ? value : DefaultValue;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public virtual void WorkOnOpening() => this.SelectButtonAllowed(_panel);
    }
}
