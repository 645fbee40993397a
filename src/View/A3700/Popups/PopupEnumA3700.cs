using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Popups
{
    /// <summary>
    /// Drop-down chooser of one value of T, in the form of PopupOnOffType: a title and one button
    /// per value. A click stores the value and closes the drop-down with ItemClicked; Source
    /// carries the caller's selected cells.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupEnumA3700<T> : UserControl, IMenuControl where T : struct
    {
        private const int ButtonWidth = 150;
        private const int ButtonHeight = 23;

        private readonly UserShape _usTitle;
        private readonly List<UserButton> _buttons = new List<UserButton>();

        public event ToolStripDropDownClosingEventHandler Closing;

        public object Source { get; set; }
        public T Value { get; set; }

        public string Title
        {
            get { return _usTitle.Text; }
            set { if (!string.IsNullOrWhiteSpace(value)) _usTitle.Text = value; }
        }

        public PopupEnumA3700()
        {
            _usTitle = new UserShape
            {
                Dock = DockStyle.Top,
                Height = 15,
                Font = new Font("Segoe UI", 9F, FontStyle.Bold),
                ForeColor = SystemColors.Window,
                Shape = UserShape.ShapeType.Label,
                Text = typeof(T).Name,
            };
            var panel = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                BackColor = SystemColors.Window,
                Padding = new Padding(4),
            };
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                var button = new UserButton
                {
                    Size = new Size(ButtonWidth, ButtonHeight),
                    Margin = new Padding(2),
                    BackColor = SystemColors.ButtonFace,
                    BorderColor = SystemColors.ButtonFace,
                    Text = DisplayText(value),
                    Tag = value,
                };
                button.Click += Button_Click;
                _buttons.Add(button);
                panel.Controls.Add(button);
            }
            BackColor = SystemColors.AppWorkspace;
            Font = new Font("Segoe UI", 9F);
            Padding = new Padding(1);
            Controls.Add(panel);
            Controls.Add(_usTitle);
            Size = new Size(ButtonWidth + 14, _usTitle.Height + 10 + Math.Max(1, _buttons.Count) * (ButtonHeight + 4));
        }

        protected virtual string DisplayText(T value)
        {
            return value.ToString();
        }

        private void Button_Click(object sender, EventArgs e)
        {
            var control = sender as Control;
            if (control == null || !(control.Tag is T)) return;
            Value = (T)control.Tag;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        /// <summary>
        /// The button of the current value takes the focus.
        /// </summary>
        public void WorkOnOpening()
        {
            var button = _buttons.FirstOrDefault(f => Equals(f.Tag, Value));
            if (button != null) button.Select();
        }
    }
}
