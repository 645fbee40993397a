/*
 * Lets the user pick one of six phase orders, one button per PhaseSelectedSequence value. All six
 * share ubDefault_Click, which copies the button's Tag into Value and raises Closing with reason
 * ItemClicked. WorkOnOpening focuses the button that matches the current Value.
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
    public partial class PopupPhaseSequence : UserControl, IMenuControl
    {
        public PopupPhaseSequence()
        {
            InitializeComponent();
            // Each Tag must match its button's caption, for example ub132 shows 1, 3, 2 and gets
            // _132. Handlers read the result only from Tag.
            ub123.Tag = PhaseSelectedSequence._123;
            ub132.Tag = PhaseSelectedSequence._132;
            ub213.Tag = PhaseSelectedSequence._213;
            ub231.Tag = PhaseSelectedSequence._231;
            ub312.Tag = PhaseSelectedSequence._312;
            ub321.Tag = PhaseSelectedSequence._321;
        }


        public object Source { get; set; }
        public PhaseSelectedSequence Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control button = sender as Control;
            if (button == null)
                return;

            // A missing or foreign Tag yields default(PhaseSelectedSequence) instead of throwing.
            this.Value = (button.Tag as PhaseSelectedSequence?) ?? default(PhaseSelectedSequence);
            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs p = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                p.Cancel = false;
                Closing(this, p);
            }
        }

        public void WorkOnOpening()
        {
            // The first button in panel1 whose tag equals Value gets focus. With no match, nothing
            // is selected.
            UserButton uc = panel1.Controls.OfType<UserButton>().Where(f => ((f.Tag as PhaseSelectedSequence?) ?? default(PhaseSelectedSequence)) == this.Value).FirstOrDefault();
            if (uc != null)
                uc.Select();
        }
    }
}
