using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A3700.DataBackup
{
    /// <summary>
    /// Popup with one check box per setup section: OK closes it with the checked sections in
    /// TargetSetupType, Cancel closes it without.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelSetupSelect : UserControl, IPopupSupport
    {
        /// <summary>
        /// The sections a backup reads and a restore writes, in the order of the screen.
        /// </summary>
        public static readonly SetupType[] SECTIONS = new[]
        {
            SetupType.Measurement, SetupType.EnergyLevel, SetupType.Aggregation, SetupType.Ethernet,
            SetupType.Serial, SetupType.Ntp, SetupType.Rstp, SetupType.SummerTime,
            SetupType.UserInterface, SetupType.General, SetupType.UserArea, SetupType.LED,
            SetupType.DipSwell, SetupType.Event, SetupType.Module,
        };

        private readonly List<CheckBox> _boxes = new List<CheckBox>();
        protected readonly Label _lHeader;

        public SetupType TargetSetupType { get; private set; }

        public virtual string Title { get { return "Setup Data"; } }
        public bool Resizable { get { return false; } }
        public bool IgnoreEscape { get { return false; } }

        public PanelSetupSelect()
        {
            _lHeader = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft };
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.LeftToRight, Padding = new Padding(6) };
            foreach (var type in SECTIONS)
            {
                var box = new CheckBox { Text = type.ToDisplayString(), Tag = type, Checked = true, Width = 160, Height = 20 };
                _boxes.Add(box);
                flow.Controls.Add(box);
            }

            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            var ubCancel = new UserButton { Text = "Cancel", Size = new Size(80, 24) };
            var ubOK = new UserButton { Text = "OK", Size = new Size(80, 24) };
            ubCancel.Click += (s, e) => Close(DialogResult.Cancel);
            ubOK.Click += (s, e) =>
            {
                TargetSetupType = _boxes.Where(f => f.Checked && f.Enabled).Aggregate(SetupType.None, (f, g) => f | (SetupType)g.Tag);
                Close(DialogResult.OK);
            };
            bottom.Controls.Add(ubCancel);
            bottom.Controls.Add(ubOK);

            Controls.Add(flow);
            Controls.Add(bottom);
            Controls.Add(_lHeader);
            Size = new Size(360, 22 + 32 + 12 + (SECTIONS.Length + 1) / 2 * 26);
        }

        /// <summary>
        /// Sections outside valid cannot be chosen.
        /// </summary>
        protected void SetValid(SetupType valid)
        {
            foreach (var box in _boxes)
            {
                box.Enabled = valid.HasFlag((SetupType)box.Tag);
                box.Checked = box.Enabled;
            }
        }

        private void Close(DialogResult result)
        {
            if (this.ParentForm != null) this.ParentForm.DialogResult = result;
        }

        public virtual void DoPrerequisites()
        {
        }
    }
}
