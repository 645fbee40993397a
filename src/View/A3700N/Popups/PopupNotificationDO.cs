/*
 * Lets the user pick a module and one of its output channels for a DO notification, packing both
 * into a NotificationDO value. WorkOnOpening resets every toggle, builds up to five module buttons
 * from ConnectedModule, then decodes the incoming Value to preselect the matching module and
 * channel. The module and channel click handlers keep the private _module and _channel fields in
 * step with the buttons, and enable as many channel buttons as the selected module type supports.
 * Apply packs those two fields back into Value and raises Closing with ItemClicked. Cancel raises
 * Closing with CloseCalled and leaves Value untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Presentation;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation.A2700;
using LanvoNix.Modbus.A3700N.Module;

namespace LanvoNix.View.A3700N.Popups
{
	/// <summary>
	/// Popup editor for a NotificationDO. The attribute keeps it out of the designer toolbox, and
	/// the toggles in the two flow panels act as radio groups through the MouseClick handlers
	/// below.
	/// </summary>
	[ToolboxItem(false)]
	public class PopupNotificationDO : UserControl, IMenuControl, IMenuData<NotificationDO>
	{
		/// <summary>
		/// Number of module buttons besides ubModule0; connected modules past the fifth match get
		/// no button.
		/// </summary>
		private const int MAX_MODULE = 5;
		/// <summary>
		/// Number of channel toggles in flowLayoutPanel2; the handlers index that list from 0 up to
		/// this bound, so the panel must hold at least six toggles.
		/// </summary>
		private const int MAX_CHANNEL = 6;

		/// <summary>
		/// The setter ignores null or blank text, so the designer title stays in that case.
		/// </summary>
		public string Title
		{
			get { return this.usTitle.Text; }
			set { if(!string.IsNullOrWhiteSpace(value)) this.usTitle.Text = value; }
		}

		public object Source { get; set; }
		/// <summary>
		/// High byte holds the module id and low byte the channel; for a module value of 3 and
		/// channel value of 2 the packed value is 0x0302. It is read by WorkOnOpening and written
		/// only by Apply.
		/// </summary>
		public NotificationDO Value { get; set; }

		/// <summary>
		/// Source list for the module buttons; when null, WorkOnOpening leaves only the No Use
		/// button visible.
		/// </summary>
		public List<StuffModuleIdSetup> ConnectedModule { get; set; }


		/// <summary>
		/// Pending selection, committed to Value only on Apply; WorkOnOpening starts both at
		/// Unknown.
		/// </summary>
		private EventModuleID _module;
		private EventModuleChannel _channel;

        /// <summary>
        /// Raised by Apply and Cancel; Cancel is always false in the args so the receiver closes
        /// the popup.
        /// </summary>
        public event ToolStripDropDownClosingEventHandler Closing;


        /// <summary>
        /// ubModule0 and the channel buttons get fixed tags here; the other module buttons get a
        /// StuffModuleIdSetup tag in WorkOnOpening. The channel handlers read these tags as
        /// EventModuleChannel.
        /// </summary>
        public PopupNotificationDO()
		{
			this.InitializeComponent();

            this.ubModule0.Tag = EventModuleID.NoUse;
            this.ubChannel1.Tag = EventModuleChannel._1;
            this.ubChannel2.Tag = EventModuleChannel._2;
            this.ubChannel3.Tag = EventModuleChannel._3;
            this.ubChannel4.Tag = EventModuleChannel._4;
            this.ubChannel5.Tag = EventModuleChannel._5;
            this.ubChannel6.Tag = EventModuleChannel._6;
        }

        /// <summary>
        /// Combines the pending selection into Value. The channel is masked to its low 8 bits and
        /// the module shifted into the high byte, mirroring the decoding in WorkOnOpening.
        /// </summary>
        private void ubApply_Click(object sender, EventArgs e)
        {
            var button = sender as UserButton;
            if (button == null)
                return;

            // Value
            this.Value = (NotificationDO)(((ushort)this._module << 8) | ((ushort)this._channel & 0xFF));

            // Closed Popu
            if (this.Closing != null)
            {
                var ea = new ToolStripDropDownClosingEventArgs(
                                                            ToolStripDropDownCloseReason.ItemClicked);
                ea.Cancel = false; // for submit
                this.Closing(this, ea);
            }
        }

        /// <summary>
        /// Value is not touched, so the caller keeps the value it opened the popup with.
        /// </summary>
        private void ubCancel_Click(object sender, EventArgs e)
        {
            if (this.Closing != null)
            {
                var ea = new ToolStripDropDownClosingEventArgs(
                                                            ToolStripDropDownCloseReason.CloseCalled);
                ea.Cancel = false; // for submit
                this.Closing(this, ea);
            }
        }
        
        #region Button Radio Action

        /// <summary>
        /// Runs after the toggle changes its own state; a click that leaves No Use unchecked is
        /// ignored. Choosing No Use clears the other modules, disables and greys all channels and
        /// sets both fields to NoUse, which Apply encodes as a no-use value.
        /// </summary>
        private void ubModule0_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.ubModule0.Checked != CheckState.Checked)
                return;

            this.flowLayoutPanel1.Controls.OfType<UserButtonToggle>()
                .Where(f => f != this.ubModule0).ToList()
                .ForEach(f => ChangedCheckState(f, CheckState.Unchecked));

            this.flowLayoutPanel2.Controls.OfType<UserButtonToggle>().ToList()
                .ForEach(f => 
                {
                    f.Enabled = false;
                    ChangedCheckState(f, CheckState.Indeterminate);
                });

            this.ubApply.Enabled = true;
            this._module = EventModuleID.NoUse;
            this._channel = EventModuleChannel.NoUse;
        }

		/// <summary>
		/// Acts only when the click left this module checked. It unchecks the other modules,
		/// enables the first N channel buttons for the module's type, and ensures a channel is
		/// selected before enabling Apply.
		/// </summary>
		private void ubModuleDefault_MouseClick(object sender, MouseEventArgs e)
		{
            // UnChecked All Module Buttons
            var ub = sender as UserButtonToggle;
            if (ub == null)
                return;
            if (ub.Checked != CheckState.Checked)
                return;

            this.flowLayoutPanel1.Controls.OfType<UserButtonToggle>()
                .Where(f => f != ub).ToList()
                .ForEach(f => ChangedCheckState(f, CheckState.Unchecked));

            // Check for Module Std
            var module = ub.Tag as StuffModuleIdSetup;
            // A button without a module tag returns before the channels, _module and Apply are
            // updated.
            if (module == null)
                return;

            // Relies on the channel toggles being in panel order, so index 0 is ubChannel1.
            var channels = this.flowLayoutPanel2.Controls.OfType<UserButtonToggle>().ToList();
            var max = this.GetChannelCount(module.ModuleType);
            for (int i = 0; i < MAX_CHANNEL; i++) // channel enable count
                channels[i].Enabled = (i < max);

            // channel unchecked whether channel is have enabled property or not
            foreach (var channel in channels)
            {
                if(channel.Enabled)
                {
                    if (channel.Checked != CheckState.Checked)
                        this.ChangedCheckState(channel, CheckState.Unchecked);
                }
                else
                {
                    // A checked channel the new module lacks moves the selection to channel 1. For
                    // example, channel 5 checked and then a DIO chosen (2 channels) leaves channel
                    // 1 checked with _channel set to _1.
                    if (channel.Checked == CheckState.Checked)
                    {
                        this.ChangedCheckState(this.ubChannel1, CheckState.Checked);
                        this._channel = EventModuleChannel._1;
                    }
                    this.ChangedCheckState(channel, CheckState.Indeterminate);
                }
            }
            // if first channel is enable and checked state isn't change -> change first channel
            if(channels.Any(f => f.Enabled) && 
                            !channels.Any(f => f.Checked == CheckState.Checked))
            {
                this.ChangedCheckState(this.ubChannel1, CheckState.Checked);
                this._channel = EventModuleChannel._1;
            }

            // Buttons whose id maps to Unknown were disabled in WorkOnOpening, so a clickable
            // button normally yields a real id here.
            this._module = this.GetEventModuleID(module.ModuleID);

            // Enb Apply
            this.ubApply.Enabled = true;
        }

        /// <summary>
        /// Acts only when the click left this channel checked. Other channels go back to Unchecked
        /// if enabled, or to Indeterminate if disabled, which keeps the disabled look for channels
        /// the module lacks.
        /// </summary>
        private void ubChannelDefault_MouseClick(object sender, MouseEventArgs e)
        {
            // UnChecked All Channel Buttons
            var ub = sender as UserButtonToggle;
            if (ub == null)
                return;
            if (ub.Checked != CheckState.Checked)
                return;

            this.flowLayoutPanel2.Controls.OfType<UserButtonToggle>()
                .Where(f => f != ub).ToList()
                .ForEach(f => this.ChangedCheckState(
                               f, f.Enabled ? CheckState.Unchecked : CheckState.Indeterminate));

            // Check for Channel
            if (!(ub.Tag is EventModuleChannel))
                return;

            // Set
            this._channel = (EventModuleChannel)ub.Tag;

            // Enb Apply
            this.ubApply.Enabled = true;
        }

        /// <summary>
        /// Repaints a toggle using the same colour mapping as ChangedCheckState, so state changes
        /// the toggle makes by itself look the same as programmatic ones.
        /// </summary>
        private void ubDefault_CheckedChanged(object sender, EventArgs e)
        {
            var ub = sender as UserButtonToggle;
            if (ub == null)
                return;

            switch (ub.Checked)
            {
                case CheckState.Unchecked:
                    ub.BackColor = SystemColors.ButtonFace;
                    ub.BorderColor = SystemColors.ButtonFace;
                    break;
                case CheckState.Checked:
                    ub.BackColor = Color.FromArgb(185, 205, 229);
                    ub.BorderColor = Color.FromArgb(185, 205, 229);
                    break;
                case CheckState.Indeterminate:
                    ub.BackColor = SystemColors.ButtonHighlight;
                    ub.BorderColor = SystemColors.ButtonHighlight;
                    break;
            }
        }

        #endregion


        /// <summary>
        /// Must run each time before the popup is shown, because it is the only place that resets
        /// buttons and fields from ConnectedModule and Value. Apply stays disabled until a full
        /// selection is restored or made.
        /// </summary>
        public void WorkOnOpening()
        {
            this.ubApply.Enabled = false;

            // Work Module Data Display
            var enuModuleTypes = new List<ModuleType>() {
                ModuleType.DO, ModuleType.A4D2, ModuleType.A2D4, ModuleType.DIO,
                ModuleType.ELD, ModuleType.DC };

            // Index i of this list is the button for the i-th matching module, relying on the
            // panel's control order.
            var moduleButtons = this.flowLayoutPanel1.Controls.OfType<UserButtonToggle>()
                    .Where(f => f != this.ubModule0).ToList();

            moduleButtons.ForEach(f => 
            {
                f.Visible = false;
                f.Enabled = false;
                f.Tag = null;
                this.ChangedCheckState(f, CheckState.Indeterminate);
            });
            this.ChangedCheckState(this.ubModule0, CheckState.Unchecked);

            this.flowLayoutPanel2.Controls.OfType<UserButtonToggle>().ToList()
                .ForEach(f => 
                {
                    this.ChangedCheckState(f, CheckState.Indeterminate);
                    f.Enabled = false;
                });

            // Unknown marks nothing chosen yet.
            this._module = EventModuleID.Unknown;
            this._channel = EventModuleChannel.Unknown;

            if (this.ConnectedModule == null)
                return;

            // Query : Connected Modules
            var modules = this.ConnectedModule.Where(f => enuModuleTypes.Contains(f.ModuleType)).ToList();

            // Setting : Display Buttons
            for (int i = 0; i < modules.Count; i++)
            {
                // Matching modules beyond MAX_MODULE are silently left out.
                if (i >= MAX_MODULE)
                    break;

                var button = moduleButtons[i];
                var module = modules[i];
                var id = this.GetEventModuleID(module.ModuleID);

                // All four texts show the same label. A module whose ID has numeric value 3 and
                // whose type is DIO shows as "[03] DIO".
                button.TextIndeterminate = 
                    button.TextUnchecked = button.TextChecked = button.Text =
                    string.Format("[{0:D2}] {1}", (ushort)module.ModuleID, module.ModuleType);
                button.Visible = true;
                // Module IDs outside _1 to _9 are shown but cannot be clicked.
                button.Enabled = (id != EventModuleID.Unknown);
                button.Tag = module;
                this.ChangedCheckState(button, CheckState.Unchecked);
            }

            // Setting : Current Notification Variable
            var id1 = (EventModuleID)((ushort)this.Value >> 8);
            var id2 = (EventModuleChannel)((ushort)this.Value & 0xFF);

            // With No Use stored, only ubModule0 is checked and Apply is enabled right away.
            if (id1 == EventModuleID.NoUse)
            {
                this.ChangedCheckState(this.ubModule0, CheckState.Checked);
                this.ubModule0.Select();
                this._module = EventModuleID.NoUse;
                this._channel = EventModuleChannel.NoUse;
                this.ubApply.Enabled = true;
                return;
            }

            // Matches a module by comparing numeric values. If no shown module matches, nothing is
            // selected and Apply stays disabled.
            foreach (var ub in moduleButtons)
            {
              var module = ub.Tag as StuffModuleIdSetup;
              if (module == null)
                  continue;

              if ((ushort)module.ModuleID != (ushort)id1)
                  continue;

               this.ChangedCheckState(ub, CheckState.Checked);
               ub.Select();
               this._module = id1;

                var channels = 
                    this.flowLayoutPanel2.Controls.OfType<UserButtonToggle>().ToList();
                // Enables the module's channels, capped at six. Apply is enabled only when the
                // stored channel is among them; otherwise every enabled channel is left unchecked.
                for (int ii = 0; ii < this.GetChannelCount(module.ModuleType); ii++)
                {
                    if (ii >= MAX_CHANNEL)
                        break;

                    var channel = channels[ii];
                    channel.Enabled = true;

                    var val1 = (ushort)id2;
                    // This unboxing cast relies on EventModuleChannel having ushort as its
                    // underlying type.
                    var val2 = (ushort)channel.Tag;
                    if (val2 == val1)
                    {
                        this.ChangedCheckState(channel, CheckState.Checked);
                        channel.Select();
                        this._channel = id2;
                        this.ubApply.Enabled = true;
                    }
                    else
                    {
                        this.ChangedCheckState(channel, CheckState.Unchecked);
                    }
                }
            }
        }

        /// <summary>
        /// Maps the module ids _1 to _9 one-to-one; any other id yields Unknown.
        /// </summary>
        private EventModuleID GetEventModuleID(ModuleID id)
        {
            switch (id)
            {
                case ModuleID._1:
                    return EventModuleID._1;
                case ModuleID._2:
                    return EventModuleID._2;
                case ModuleID._3:
                    return EventModuleID._3;
                case ModuleID._4:
                    return EventModuleID._4;
                case ModuleID._5:
                    return EventModuleID._5;
                case ModuleID._6:
                    return EventModuleID._6;
                case ModuleID._7:
                    return EventModuleID._7;
                case ModuleID._8:
                    return EventModuleID._8;
                case ModuleID._9:
                    return EventModuleID._9;
                default:
                    return EventModuleID.Unknown;
            }
        }

        /// <summary>
        /// Number of channel buttons to enable per module type; unlisted types get 0, which enables
        /// no channel.
        /// </summary>
        private int GetChannelCount(ModuleType type)
        {
            switch (type)
            {
                case ModuleType.DIO:
                    return 2;
                case ModuleType.DO:
                    return 6;
                case ModuleType.A4D2:
                    return 2;
                case ModuleType.A2D4:
                    return 4;
                case ModuleType.DC:
                    return 1;
                case ModuleType.ELD:
                    return 1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Sets the state and applies the colour for it directly, so the look is correct even
        /// without the CheckedChanged handler.
        /// </summary>
        private void ChangedCheckState(UserButtonToggle ctrl, CheckState state)
        {
            ctrl.Checked = state;
            switch (state)
            {
                case CheckState.Unchecked:
                    ctrl.BackColor = SystemColors.ButtonFace;
                    ctrl.BorderColor = SystemColors.ButtonFace;
                    break;
                case CheckState.Checked:
                    ctrl.BackColor = Color.FromArgb(185, 205, 229);
                    ctrl.BorderColor = Color.FromArgb(185, 205, 229);
                    break;
                case CheckState.Indeterminate:
                    ctrl.BackColor = SystemColors.ButtonHighlight;
                    ctrl.BorderColor = SystemColors.ButtonHighlight;
                    break;
            }
        }

        #region Component Designer

        private IContainer components = null;

        private Panel panel1;
        private UserShape usTitle;
        private UserShape userShape1;
        private UserShape userShape2;
        private UserButton ubApply;
        private UserButton ubCancel;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private UserButtonToggle ubModule0;
        private UserButtonToggle ubModule1;
        private UserButtonToggle ubModule2;
        private UserButtonToggle ubModule3;
        private UserButtonToggle ubModule4;
        private UserButtonToggle ubModule5;
        private UserButtonToggle ubChannel1;
        private UserButtonToggle ubChannel2;
        private UserButtonToggle ubChannel3;
        private UserButtonToggle ubChannel4;
        private UserButtonToggle ubChannel5;
        private UserButtonToggle ubChannel6;

        /// <summary>
        /// Disposes the designer container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of Controls.Add in both flow panels fixes the order that Controls.OfType
        /// returns. The index-based code depends on it: ubModule1 to ubModule5 become moduleButtons
        /// 0 to 4, and ubChannel1 to ubChannel6 become channels 0 to 5.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.ubModule0 = new UserButtonToggle();
            this.ubModule1 = new UserButtonToggle();
            this.ubModule2 = new UserButtonToggle();
            this.ubModule3 = new UserButtonToggle();
            this.ubModule4 = new UserButtonToggle();
            this.ubModule5 = new UserButtonToggle();
            this.ubCancel = new UserButton();
            this.ubApply = new UserButton();
            this.userShape2 = new UserShape();
            this.userShape1 = new UserShape();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.ubChannel1 = new UserButtonToggle();
            this.ubChannel2 = new UserButtonToggle();
            this.ubChannel3 = new UserButtonToggle();
            this.ubChannel4 = new UserButtonToggle();
            this.ubChannel5 = new UserButtonToggle();
            this.ubChannel6 = new UserButtonToggle();
            this.usTitle = new UserShape();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.ubCancel);
            this.panel1.Controls.Add(this.ubApply);
            this.panel1.Controls.Add(this.userShape2);
            this.panel1.Controls.Add(this.userShape1);
            this.panel1.Controls.Add(this.flowLayoutPanel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(168, 225);
            this.panel1.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ubModule0);
            this.flowLayoutPanel1.Controls.Add(this.ubModule1);
            this.flowLayoutPanel1.Controls.Add(this.ubModule2);
            this.flowLayoutPanel1.Controls.Add(this.ubModule3);
            this.flowLayoutPanel1.Controls.Add(this.ubModule4);
            this.flowLayoutPanel1.Controls.Add(this.ubModule5);
            this.flowLayoutPanel1.Location = new Point(6, 26);
            this.flowLayoutPanel1.Margin = new Padding(1, 2, 1, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(77, 162);
            this.flowLayoutPanel1.TabIndex = 12;
            // 
            // ubModule0
            // 
            this.ubModule0.BackColor = SystemColors.ButtonFace;
            this.ubModule0.BorderColor = SystemColors.ButtonFace;
            this.ubModule0.Location = new Point(1, 1);
            this.ubModule0.Margin = new Padding(1, 1, 1, 2);
            this.ubModule0.Name = "ubModule0";
            this.ubModule0.Size = new Size(75, 23);
            this.ubModule0.TabIndex = 0;
            this.ubModule0.Text = "No Use";
            this.ubModule0.TextChecked = "No Use";
            this.ubModule0.TextIndeterminate = "No Use";
            this.ubModule0.TextUnchecked = "No Use";
            this.ubModule0.CheckedChanged += new EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule0.MouseClick += new MouseEventHandler(this.ubModule0_MouseClick);
            // 
            // ubModule1
            // 
            this.ubModule1.BackColor = SystemColors.ButtonFace;
            this.ubModule1.BorderColor = SystemColors.ButtonFace;
            this.ubModule1.Location = new Point(1, 28);
            this.ubModule1.Margin = new Padding(1, 2, 1, 2);
            this.ubModule1.Name = "ubModule1";
            this.ubModule1.Size = new Size(75, 23);
            this.ubModule1.TabIndex = 1;
            this.ubModule1.Text = "[00] DO";
            this.ubModule1.TextChecked = "[00] DO";
            this.ubModule1.TextIndeterminate = "[00] DO";
            this.ubModule1.TextUnchecked = "[00] DO";
            this.ubModule1.CheckedChanged += new EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule1.MouseClick += new MouseEventHandler(this.ubModuleDefault_MouseClick);
            // 
            // ubModule2
            // 
            this.ubModule2.BackColor = SystemColors.ButtonFace;
            this.ubModule2.BorderColor = SystemColors.ButtonFace;
            this.ubModule2.Location = new Point(1, 55);
            this.ubModule2.Margin = new Padding(1, 2, 1, 2);
            this.ubModule2.Name = "ubModule2";
            this.ubModule2.Size = new Size(75, 23);
            this.ubModule2.TabIndex = 2;
            this.ubModule2.Text = "[00] DO";
            this.ubModule2.TextChecked = "[00] DO";
            this.ubModule2.TextIndeterminate = "[00] DO";
            this.ubModule2.TextUnchecked = "[00] DO";
            this.ubModule2.CheckedChanged += new EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule2.MouseClick += new MouseEventHandler(this.ubModuleDefault_MouseClick);
            // 
            // ubModule3
            // 
            this.ubModule3.BackColor = SystemColors.ButtonFace;
            this.ubModule3.BorderColor = SystemColors.ButtonFace;
            this.ubModule3.Location = new Point(1, 82);
            this.ubModule3.Margin = new Padding(1, 2, 1, 2);
            this.ubModule3.Name = "ubModule3";
            this.ubModule3.Size = new Size(75, 23);
            this.ubModule3.TabIndex = 3;
            this.ubModule3.Text = "[00] DO";
            this.ubModule3.TextChecked = "[00] DO";
            this.ubModule3.TextIndeterminate = "[00] DO";
            this.ubModule3.TextUnchecked = "[00] DO";
            this.ubModule3.CheckedChanged += new EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule3.MouseClick += new MouseEventHandler(this.ubModuleDefault_MouseClick);
            // 
            // ubModule4
            // 
            this.ubModule4.BackColor = SystemColors.ButtonFace;
            this.ubModule4.BorderColor = SystemColors.ButtonFace;
            this.ubModule4.Location = new Point(1, 109);
            this.ubModule4.Margin = new Padding(1, 2, 1, 2);
            this.ubModule4.Name = "ubModule4";
            this.ubModule4.Size = new Size(75, 23);
            this.ubModule4.TabIndex = 4;
            this.ubModule4.Text = "[00] DO";
            this.ubModule4.TextChecked = "[00] DO";
            this.ubModule4.TextIndeterminate = "[00] DO";
            this.ubModule4.TextUnchecked = "[00] DO";
            this.ubModule4.CheckedChanged += new EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule4.MouseClick += new MouseEventHandler(this.ubModuleDefault_MouseClick);
            // 
            // ubModule5
            // 
            this.ubModule5.BackColor = SystemColors.ButtonFace;
            this.ubModule5.BorderColor = SystemColors.ButtonFace;
            this.ubModule5.Location = new Point(1, 136);
            this.ubModule5.Margin = new Padding(1, 2, 1, 2);
            this.ubModule5.Name = "ubModule5";
            this.ubModule5.Size = new Size(75, 23);
            this.ubModule5.TabIndex = 5;
            this.ubModule5.Text = "[00] DO";
            this.ubModule5.TextChecked = "[00] DO";
            this.ubModule5.TextIndeterminate = "[00] DO";
            this.ubModule5.TextUnchecked = "[00] DO";
            this.ubModule5.CheckedChanged += new EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule5.MouseClick += new MouseEventHandler(this.ubModuleDefault_MouseClick);
            // 
            // ubCancel
            // 
            this.ubCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ubCancel.BorderCorner = 4;
            this.ubCancel.Location = new Point(101, 195);
            this.ubCancel.Margin = new Padding(3, 5, 3, 3);
            this.ubCancel.Name = "ubCancel";
            this.ubCancel.Size = new Size(60, 23);
            this.ubCancel.TabIndex = 11;
            this.ubCancel.Text = "Cancel";
            this.ubCancel.UseMnemonic = false;
            this.ubCancel.Click += new EventHandler(this.ubCancel_Click);
            // 
            // ubApply
            // 
            this.ubApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ubApply.BorderCorner = 4;
            this.ubApply.Enabled = false;
            this.ubApply.Location = new Point(35, 195);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new Size(60, 23);
            this.ubApply.TabIndex = 11;
            this.ubApply.Text = "Apply";
            this.ubApply.UseMnemonic = false;
            this.ubApply.Click += new EventHandler(this.ubApply_Click);
            // 
            // userShape2
            // 
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.userShape2.ForeColor = Color.DimGray;
            this.userShape2.Location = new Point(86, 6);
            this.userShape2.Margin = new Padding(2, 2, 3, 2);
            this.userShape2.Name = "userShape2";
            this.userShape2.Shape = UserShape.ShapeType.Label;
            this.userShape2.Size = new Size(75, 16);
            this.userShape2.TabIndex = 10;
            this.userShape2.Text = "Channel";
            this.userShape2.UseGraphicPath = true;
            // 
            // userShape1
            // 
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.userShape1.ForeColor = Color.DimGray;
            this.userShape1.Location = new Point(7, 6);
            this.userShape1.Margin = new Padding(3, 2, 2, 2);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = UserShape.ShapeType.Label;
            this.userShape1.Size = new Size(75, 16);
            this.userShape1.TabIndex = 10;
            this.userShape1.Text = "Module";
            this.userShape1.UseGraphicPath = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.ubChannel1);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel2);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel3);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel4);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel5);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel6);
            this.flowLayoutPanel2.Location = new Point(85, 26);
            this.flowLayoutPanel2.Margin = new Padding(1, 2, 1, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(77, 162);
            this.flowLayoutPanel2.TabIndex = 20;
            // 
            // ubChannel1
            // 
            this.ubChannel1.BackColor = SystemColors.ButtonFace;
            this.ubChannel1.BorderColor = SystemColors.ButtonFace;
            this.ubChannel1.Location = new Point(1, 1);
            this.ubChannel1.Margin = new Padding(1, 1, 1, 2);
            this.ubChannel1.Name = "ubChannel1";
            this.ubChannel1.Size = new Size(75, 23);
            this.ubChannel1.TabIndex = 1;
            this.ubChannel1.Text = "1";
            this.ubChannel1.TextChecked = "1";
            this.ubChannel1.TextIndeterminate = "1";
            this.ubChannel1.TextUnchecked = "1";
            this.ubChannel1.CheckedChanged += new EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel1.MouseClick += new MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel2
            // 
            this.ubChannel2.BackColor = SystemColors.ButtonFace;
            this.ubChannel2.BorderColor = SystemColors.ButtonFace;
            this.ubChannel2.Location = new Point(1, 28);
            this.ubChannel2.Margin = new Padding(1, 2, 1, 2);
            this.ubChannel2.Name = "ubChannel2";
            this.ubChannel2.Size = new Size(75, 23);
            this.ubChannel2.TabIndex = 2;
            this.ubChannel2.Text = "2";
            this.ubChannel2.TextChecked = "2";
            this.ubChannel2.TextIndeterminate = "2";
            this.ubChannel2.TextUnchecked = "2";
            this.ubChannel2.CheckedChanged += new EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel2.MouseClick += new MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel3
            // 
            this.ubChannel3.BackColor = SystemColors.ButtonFace;
            this.ubChannel3.BorderColor = SystemColors.ButtonFace;
            this.ubChannel3.Location = new Point(1, 55);
            this.ubChannel3.Margin = new Padding(1, 2, 1, 2);
            this.ubChannel3.Name = "ubChannel3";
            this.ubChannel3.Size = new Size(75, 23);
            this.ubChannel3.TabIndex = 3;
            this.ubChannel3.Text = "3";
            this.ubChannel3.TextChecked = "3";
            this.ubChannel3.TextIndeterminate = "3";
            this.ubChannel3.TextUnchecked = "3";
            this.ubChannel3.CheckedChanged += new EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel3.MouseClick += new MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel4
            // 
            this.ubChannel4.BackColor = SystemColors.ButtonFace;
            this.ubChannel4.BorderColor = SystemColors.ButtonFace;
            this.ubChannel4.Location = new Point(1, 82);
            this.ubChannel4.Margin = new Padding(1, 2, 1, 2);
            this.ubChannel4.Name = "ubChannel4";
            this.ubChannel4.Size = new Size(75, 23);
            this.ubChannel4.TabIndex = 4;
            this.ubChannel4.Text = "4";
            this.ubChannel4.TextChecked = "4";
            this.ubChannel4.TextIndeterminate = "4";
            this.ubChannel4.TextUnchecked = "4";
            this.ubChannel4.CheckedChanged += new EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel4.MouseClick += new MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel5
            // 
            this.ubChannel5.BackColor = SystemColors.ButtonFace;
            this.ubChannel5.BorderColor = SystemColors.ButtonFace;
            this.ubChannel5.Location = new Point(1, 109);
            this.ubChannel5.Margin = new Padding(1, 2, 1, 2);
            this.ubChannel5.Name = "ubChannel5";
            this.ubChannel5.Size = new Size(75, 23);
            this.ubChannel5.TabIndex = 5;
            this.ubChannel5.Text = "5";
            this.ubChannel5.TextChecked = "5";
            this.ubChannel5.TextIndeterminate = "5";
            this.ubChannel5.TextUnchecked = "5";
            this.ubChannel5.CheckedChanged += new EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel5.MouseClick += new MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel6
            // 
            this.ubChannel6.BackColor = SystemColors.ButtonFace;
            this.ubChannel6.BorderColor = SystemColors.ButtonFace;
            this.ubChannel6.Location = new Point(1, 136);
            this.ubChannel6.Margin = new Padding(1, 2, 1, 2);
            this.ubChannel6.Name = "ubChannel6";
            this.ubChannel6.Size = new Size(75, 23);
            this.ubChannel6.TabIndex = 6;
            this.ubChannel6.Text = "6";
            this.ubChannel6.TextChecked = "6";
            this.ubChannel6.TextIndeterminate = "6";
            this.ubChannel6.TextUnchecked = "6";
            this.ubChannel6.CheckedChanged += new EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel6.MouseClick += new MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = DockStyle.Top;
            this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle.ForeColor = SystemColors.Window;
            this.usTitle.Location = new Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = UserShape.ShapeType.Label;
            this.usTitle.Size = new Size(168, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Notification DO";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupNotificationDO
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "PopupNotifyDO";
            this.Padding = new Padding(1);
            this.Size = new Size(170, 242);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

	}
}
