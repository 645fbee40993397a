namespace LanvoNix.View.A3500E.Popups
{
    using LanvoNix.Modbus.A3700N;
    using LanvoNix.Presentation;
    using LanvoNix.View.A3700N.Popups;
    using System;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Show Hold mode entries
    /// </summary>
    public partial class PopupHoldModeDO3500E : UserControl, IMenuControl, IMenuData<HoldModeDO>
    {
        #region IMenuControl Members

        /// <summary>
        /// Gets or sets the source of the control.
        /// </summary>
        /// <value>
        /// The source of the control.
        /// </value>
        public object Source { get; set; }

        /// <summary>
        /// Occurs when [closing].
        /// </summary>
        public event ToolStripDropDownClosingEventHandler Closing;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PopupHoldModeDO3500E"/> class.
        /// </summary>
        public PopupHoldModeDO3500E()
        {
            InitializeComponent();
            // Each Tag carries the hold mode that the click handler stores and that WorkOnOpening
            // matches against. A button left without a Tag reads as the enum's default value.
            this.usContinuous.Tag = HoldModeDO.Continuous;
            this.usDefiniteTime.Tag = HoldModeDO.DefiniteTime;
        }

        #region IMenuData<HoldModeDO> Members

        HoldModeDO value;
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public HoldModeDO Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
        #endregion

        /// <summary>
        /// Handles the Click event of the ubDefault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void ubDefault_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control == null)
                return;

            // If the Tag is not a HoldModeDO, the result is the enum's default value rather than
            // an exception.
            this.Value = (control.Tag as HoldModeDO?).GetValueOrDefault();
            // close popup menu
            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs temp = 
                    new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                // ItemClicked with Cancel false asks the host to close the drop-down now that a
                // value is chosen.
                temp.Cancel = false;

                Closing(this, temp);
            }
        }

        /// <summary>
        /// Works on opening.
        /// </summary>
        public void WorkOnOpening()
        {
            // Moves focus to the button for the current Value. If no button matches, focus stays
            // where it was.
            UserButton ubResult = 
                this.panel1.Controls.OfType<UserButton>().Where(f=>(f.Tag as HoldModeDO?).GetValueOrDefault() == this.Value).FirstOrDefault();
            if (ubResult != null)
                ubResult.Select();
        }
    }
}
