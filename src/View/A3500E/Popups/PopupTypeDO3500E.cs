namespace LanvoNix.View.A3500E.Popups
{
    using LanvoNix.Modbus.A3500E;
    using LanvoNix.Presentation;
    using LanvoNix.View.A3700N.Popups;
    using System;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Show DO type entries
    /// </summary>
    public partial class PopupTypeDO3500E : UserControl, IMenuControl, IMenuData<TypeDO3500E>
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
        /// Initializes a new instance of the <see cref="PopupTypeDO3500E"/> class.
        /// </summary>
        public PopupTypeDO3500E()
        {
            InitializeComponent();
            // Each Tag carries the DO type that the click handler stores and that WorkOnOpening
            // matches against. Any added button needs a Tag here, or it reads as TypeDO3500E's
            // default value.
            this.usLatch.Tag = TypeDO3500E.Latch;
            this.usPeriodicPulse.Tag = TypeDO3500E.PeriodicPulse;
            this.usEnergyPulse.Tag = TypeDO3500E.EnergyPulse;
            this.usSinglePulse.Tag = TypeDO3500E.SinglePulse;
        }

        #region IMenuData<TypeDO3500E> Members

        TypeDO3500E value;
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public TypeDO3500E Value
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

            // If the Tag is not a TypeDO3500E, the result is the enum's default value rather than
            // an exception.
            this.Value = (control.Tag as TypeDO3500E?).GetValueOrDefault();
            // close popup menu
            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs temp = 
                    new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                // ItemClicked with Cancel false asks the host to close the drop-down after a pick.
                temp.Cancel = false;

                Closing(this, temp);
            }
        }
        
        /// <summary>
        /// Works on opening.
        /// </summary>
        public void WorkOnOpening()
        {
            // Focuses the button whose Tag equals Value. If two buttons shared a tag, the first
            // one in panel1.Controls order would win.
            UserButton ubResult = 
                this.panel1.Controls.OfType<UserButton>().Where(f=>(f.Tag as TypeDO3500E?).GetValueOrDefault() == this.Value).FirstOrDefault();
            if (ubResult != null)
                ubResult.Select();
        }
    }
}
