using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MODCUSTOM = LanvoNix.Modbus.A3700N.Event;

namespace LanvoNix.View.A3700N.Popups
{
    [ToolboxItem(false)]
    public partial class PopupCustomEventModuleSelection : UserControl, IMenuControl, IMenuData<MODCUSTOM.StuffCustomModule>
    {
        /// <summary>
        /// Designer width, restored before each rebuild so the popup can shrink again.
        /// </summary>
        private readonly int _widthOrigin;

        public event ToolStripDropDownClosingEventHandler Closing;

        public object Source { get; set; }
        public MODCUSTOM.StuffCustomModule Value { get; set; }
        public MODCUSTOM.StuffCustomModule DefaultValue { get { return null; } }
        public List<MODCUSTOM.StuffCustomModule> ListWhole { get; set; }
        public List<MODCUSTOM.CustomEventModuleType> Allowed { get; set; }

        public PopupCustomEventModuleSelection()
        {
            InitializeComponent();
            _widthOrigin = Width;
        }

        /// <summary>
        /// Only buttons tagged with a module react. The invalid-module button has no Tag and no
        /// handler.
        /// </summary>
        private void UbControl_Click(object sender, EventArgs e)
        {
            if (!(sender is Control us) || !(us.Tag is MODCUSTOM.StuffCustomModule stuff))
                return;

            Value = stuff;
            // ItemClicked tells the host to close the popup with Value already set.
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        /// <summary>
        /// Rebuilds one button per module, selects the current one and sizes the popup to fit.
        /// </summary>
        public void WorkOnOpening()
        {
            Font fontSmall = new Font(Font.FontFamily, 8f);
            MODCUSTOM.StuffCustomModule main = new MODCUSTOM.StuffCustomModule();
            // Works on a copy; a null ListWhole gives an empty popup.
            List<MODCUSTOM.StuffCustomModule> wholeList = ListWhole?.ToList() ?? new List<MODCUSTOM.StuffCustomModule>();
            MODCUSTOM.StuffCustomModule tempLast = wholeList.LastOrDefault();

            // Selected when the ID matches Value. A line break follows the module equal to a
            // default one, and also the last module.
            var relatedCtrls = wholeList.Select(f => new { Selected = f.ID == Value?.ID, FlowBreak = f.Equals(main) || f.Equals(tempLast), Ctrl = (Control)MakeCtrl(f) }).ToList();

            // A Value not found in the list still gets a selected button, marked invalid.
            if (Value != null && !wholeList.Contains(Value))
            {
                UserButton reviewMaster = MakeInvalidCtrl(Value);
                relatedCtrls.Add(new { Selected = true, FlowBreak = false, Ctrl = (Control)reviewMaster });
            }

            bool selected = false;
            while (pMain.Controls.Count > 0) pMain.Controls[0].Dispose();
            pMain.Controls.Clear();
            Width = _widthOrigin;
            foreach (var pair in relatedCtrls)
            {
                pMain.Controls.Add(pair.Ctrl);
                if (pair.FlowBreak)
                    pMain.SetFlowBreak(pair.Ctrl, true);

                // Disabled buttons never take focus. If none is selected, the title takes focus.
                if (pair.Selected && pair.Ctrl.Enabled)
                {
                    pair.Ctrl.Select();
                    selected = true;
                }
            }

            if (!selected)
                usTitle.Select();

            // Space around pMain. With designer sizes: 390 - 388 = 2 wide, 268 - 251 = 17 high.
            int eWidth = Width - pMain.Width;
            int eHeight = Height - pMain.Height;

            // With no buttons, the width stays at the designer width.
            if (relatedCtrls.Count > 0)
            {
                Height = eHeight + relatedCtrls.Max(f => f.Ctrl.Bottom + f.Ctrl.Margin.Bottom) + pMain.Padding.Bottom;
                Width = eWidth + relatedCtrls.Max(f => f.Ctrl.Right + f.Ctrl.Margin.Right) + pMain.Padding.Right;
            }

            UserButton MakeCtrl(MODCUSTOM.StuffCustomModule stuff)
            {
                if (stuff == null)
                    return null;

                // A null or empty Allowed list allows every module type.
                bool thisAllowed = Allowed == null || !Allowed.Any() || Allowed.Contains(stuff.Type);

                UserButton btn = new UserButton
                {
                    BackColor = thisAllowed ? SystemColors.ButtonFace : Color.Empty,
                    BorderColor = SystemColors.ButtonFace,
                    Enabled = thisAllowed,
                    Font = fontSmall,
                    Margin = new Padding(2),
                    Name = $"usModule{stuff.ID:D3}",
                    Size = new Size(72, 23),
                    TabIndex = 33,
                    Tag = stuff,
                    Text = stuff.ToString(),
                    UseMnemonic = false,
                };
                btn.Click += UbControl_Click;
                return btn;
            }
            // Twice as wide to fit the "(Invalid Module)" suffix.
            UserButton MakeInvalidCtrl(MODCUSTOM.StuffCustomModule stuff)
            {
                if (stuff == null)
                    return null;

                UserButton btn = new UserButton
                {
                    BackColor = Color.Empty,
                    BorderColor = Color.FromArgb(0xD9, 0xD9, 0xD9),
                    Enabled = true,
                    Font = fontSmall,
                    ForeColor = Color.FromArgb(0x8C, 0x38, 0x36),
                    FontSub = fontSmall,
                    Margin = new Padding(2),
                    Name = $"usModule{stuff.ID:D3}",
                    Size = new Size(148, 23),
                    TabIndex = 33,
                    Text = $"{stuff} (Invalid Module)",
                    UseMnemonic = false,
                };
                return btn;
            }
        }

        /// <summary>
        /// A null list is treated as empty, and the buttons are rebuilt at once.
        /// </summary>
        public void UpdateModules(List<MODCUSTOM.StuffCustomModule> modules)
        {
            ListWhole = modules ?? new List<MODCUSTOM.StuffCustomModule>();
            WorkOnOpening();
        }
    }
}
