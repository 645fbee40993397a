/*
 * Lets the user pick On or Off in a small popup. Each button carries its OnOffType in Tag, and
 * both share one click handler, which stores that tag in Value and raises Closing with reason
 * ItemClicked so the host can close the popup and read Value.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public partial class PopupOnOffType : UserControl, IMenuControl
    {
        public PopupOnOffType()
        {
            InitializeComponent();
            // The Tags are set after InitializeComponent because the click handler and
            // WorkOnOpening read the choice back from Tag.
            usOn.Tag = OnOffType.On;
            usOff.Tag = OnOffType.Off;
        }

        public string Title
        {
            get { return usTitle.Text; }
            // A blank or whitespace title is ignored and the previous text stays.
            set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; }
        }

        public object Source { get; set; }
        public OnOffType Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control button = sender as Control;
            if (button == null)
                return;

            // A Tag that is not an OnOffType falls back to default(OnOffType).
            this.Value = (button.Tag as OnOffType?) ?? default(OnOffType);
            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs p = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                p.Cancel = false;
                Closing(this, p);
            }
        }

        public void WorkOnOpening()
        {
            // Only buttons directly inside panel1 are searched, and the first whose tag equals
            // Value gets focus. If none match, focus is left as it is.
            UserButton uc = panel1.Controls.OfType<UserButton>().Where(f => ((f.Tag as OnOffType?) ?? default(OnOffType)) == this.Value).FirstOrDefault();
            if (uc != null)
                uc.Select();
        }
    }
}
