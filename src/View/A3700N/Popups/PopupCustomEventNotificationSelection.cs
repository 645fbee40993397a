using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N.Event;

namespace LanvoNix.View.A3700N.Popups
{
    /// <summary>
    /// Picks the DO channel a custom event switches, one button per channel of the fitted modules,
    /// as PopupCustomEventModuleSelection picks the module.
    /// </summary>
    [ToolboxItem(false)]
    public partial class PopupCustomEventNotificationSelection : UserControl, IMenuControl, IMenuData<StuffCustomNotification>
    {
        /// <summary>
        /// Designer width, restored before each rebuild so the popup can shrink again.
        /// </summary>
        private readonly int _widthOrigin;

        public event ToolStripDropDownClosingEventHandler Closing;

        public object Source { get; set; }
        public StuffCustomNotification Value { get; set; }
        public List<StuffCustomNotification> ListWhole { get; set; }

        public PopupCustomEventNotificationSelection()
        {
            InitializeComponent();
            _widthOrigin = Width;
        }

        private void UbControl_Click(object sender, EventArgs e)
        {
            if (!(sender is Control us) || !(us.Tag is StuffCustomNotification stuff))
                return;

            Value = stuff;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        /// <summary>
        /// Rebuilds one button per channel, selects the current one and sizes the popup to fit. A
        /// line break follows "No Use" and the last channel of each module.
        /// </summary>
        public void WorkOnOpening()
        {
            Font fontSmall = new Font(Font.FontFamily, 8f);
            List<StuffCustomNotification> wholeList = ListWhole?.ToList() ?? new List<StuffCustomNotification>();

            var relatedCtrls = wholeList.Select((f, i) => new
            {
                Selected = f.Equals(Value),
                FlowBreak = i + 1 == wholeList.Count || wholeList[i + 1].ID != f.ID,
                Ctrl = (Control)MakeCtrl(f, f.ToString(), SystemColors.ButtonFace, 72),
            }).ToList();

            // A Value not found in the list still gets a selected button, marked invalid.
            if (Value != null && !wholeList.Contains(Value))
                relatedCtrls.Add(new { Selected = true, FlowBreak = false, Ctrl = (Control)MakeCtrl(null, $"{Value} (Invalid)", Color.Empty, 148) });

            bool selected = false;
            while (pMain.Controls.Count > 0) pMain.Controls[0].Dispose();
            pMain.Controls.Clear();
            Width = _widthOrigin;
            foreach (var pair in relatedCtrls)
            {
                pMain.Controls.Add(pair.Ctrl);
                if (pair.FlowBreak)
                    pMain.SetFlowBreak(pair.Ctrl, true);
                if (pair.Selected)
                {
                    pair.Ctrl.Select();
                    selected = true;
                }
            }

            if (!selected)
                usTitle.Select();

            int eWidth = Width - pMain.Width;
            int eHeight = Height - pMain.Height;
            if (relatedCtrls.Count > 0)
            {
                Height = eHeight + relatedCtrls.Max(f => f.Ctrl.Bottom + f.Ctrl.Margin.Bottom) + pMain.Padding.Bottom;
                Width = eWidth + relatedCtrls.Max(f => f.Ctrl.Right + f.Ctrl.Margin.Right) + pMain.Padding.Right;
            }

            UserButton MakeCtrl(StuffCustomNotification stuff, string text, Color back, int width)
            {
                UserButton btn = new UserButton
                {
                    BackColor = back,
                    BorderColor = SystemColors.ButtonFace,
                    Font = fontSmall,
                    Margin = new Padding(2),
                    Size = new Size(width, 23),
                    Tag = stuff,
                    Text = text,
                    UseMnemonic = false,
                };
                if (stuff != null)
                    btn.Click += UbControl_Click;
                return btn;
            }
        }

        /// <summary>
        /// A null list is treated as empty, and the buttons are rebuilt at once.
        /// </summary>
        public void UpdateModules(List<StuffCustomNotification> notifications)
        {
            ListWhole = notifications ?? new List<StuffCustomNotification>();
            WorkOnOpening();
        }
    }
}
