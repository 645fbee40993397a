/*
 * Shows two groups of read-only fields for the two LCG units of an A2700 main device, each group
 * bound to its own MainInfoWatchLCG. OnLoad wires every field to a watch value, then the Refresh
 * and Compare buttons drive the data. A refresh reads the whole main info from each address stored
 * by AssignMany and splits each result into LCG1st for the first watch and LCG2nd for the second.
 * A compare turns both watches' values into name/value rows tagged with the device address.
 * AssignMany has to supply the address list first, and _syncObject is taken by refresh, compare
 * and close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Main.Info {
    /// <summary>
    /// Hidden from the designer toolbox; the control is created in code and placed in a parent
    /// panel.
    /// </summary>
    [ToolboxItem(false)]
    public class MainInfoViewLCG : UserControl, IPollable {
        /// <summary>
        /// Setting this also shows or hides the close button, which InitializeComponent creates
        /// hidden, so the user can remove the control only after this is set to true.
        /// </summary>
        public bool IsUserDisposable {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Locked by RefreshMany, CompareMany and ubClose_Click, so none of them starts while
        /// another is still inside its lock.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Holds the first unit's values, filled from LCG1st; text boxes and labels 1 to 10 bind to
        /// it.
        /// </summary>
        private readonly MainInfoWatchLCG _watchLCG1 = new MainInfoWatchLCG();
        /// <summary>
        /// Holds the second unit's values, filled from LCG2nd; text boxes and labels 11 to 20 bind
        /// to it.
        /// </summary>
        private readonly MainInfoWatchLCG _watchLCG2 = new MainInfoWatchLCG();
        /// <summary>
        /// One counter shared by refreshes and compares, so the status line numbers both in a
        /// single sequence.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;
        /// <summary>
        /// Starts empty, so a refresh or compare before the first AssignMany passes an empty
        /// address list.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();

        public MainInfoViewLCG() {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e) {
            #region Convert Data To Text

            // Text goes through the given provider (isConvertible true) while BackColor is copied
            // unchanged from the watch value.
            var expGeneral = new List<ExpressionPair<UserTextBox>> {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, isConvertible: true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, isConvertible: false),
            };

            var lblExpGeneral = new List<ExpressionPair<UserLabel>> {
                new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, isConvertible: false),
            };

            // Dots are escaped literals between digit placeholders, so 12345 shows as 1.2.345, 5
            // as 0.0.005, and 123456 as 12.3.456 because the leftmost placeholder takes the extra
            // digits.
            var providerFormat = new ProviderViaFormat("{0:0\\.0\\.000}", null);
            // The hardware revision is given the full 16-bit unsigned range, 0 to 65535.
            var providerRange = new ProviderUshort(0, 0xFFFF);

            userTextBox1.AddBindings(_watchLCG1.OperationState, expGeneral, Provider.From<OperationStateLCG>());
            userTextBox3.AddBindings(_watchLCG1.SerialNumber, expGeneral);
            userTextBox4.AddBindings(_watchLCG1.OperationRole, expGeneral, Provider.From<OperationRoleLCG>(f => f.ToDisplayString()));

            userTextBox5.AddBindings(_watchLCG1.A2750LCConnectionStatePort12, expGeneral, Provider.From<RingStateLCG>(f => f.ToDisplayString()));
            userTextBox6.AddBindings(_watchLCG1.A2750LCConnectionStatePort34, expGeneral, Provider.From<RingStateLCG>(f => f.ToDisplayString()));

            userTextBox7.AddBindings(_watchLCG1.FirmwareVersion, expGeneral, providerFormat);
            userTextBox8.AddBindings(_watchLCG1.BootloaderVersion, expGeneral, providerFormat);

            userTextBox9.AddBindings(_watchLCG1.HwRevisionNumber, expGeneral, providerRange);
            userTextBox10.AddBindings(_watchLCG1.PcbVersion, expGeneral, providerFormat);

            // The caption labels bind only BackColor and carry the group title read at load as
            // alias, so same-caption labels in the two groups get different aliases.
            userShape1.AddBindings(_watchLCG1.OperationState, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG1.Text);
            userShape3.AddBindings(_watchLCG1.SerialNumber, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG1.Text);
            userShape4.AddBindings(_watchLCG1.OperationRole, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG1.Text);

            userShape5.AddBindings(_watchLCG1.A2750LCConnectionStatePort12, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG1.Text);
            userShape6.AddBindings(_watchLCG1.A2750LCConnectionStatePort34, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG1.Text);

            userShape7.AddBindings(_watchLCG1.FirmwareVersion, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG1.Text);
            userShape8.AddBindings(_watchLCG1.BootloaderVersion, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG1.Text);

            userShape9.AddBindings(_watchLCG1.HwRevisionNumber, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG1.Text);
            userShape10.AddBindings(_watchLCG1.PcbVersion, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG1.Text);

            // Same layout as the first group, but bound to the second watch and its controls.
            userTextBox11.AddBindings(_watchLCG2.OperationState, expGeneral, Provider.From<OperationStateLCG>());
            userTextBox13.AddBindings(_watchLCG2.SerialNumber, expGeneral);
            userTextBox14.AddBindings(_watchLCG2.OperationRole, expGeneral, Provider.From<OperationRoleLCG>(f => f.ToDisplayString()));

            userTextBox15.AddBindings(_watchLCG2.A2750LCConnectionStatePort12, expGeneral, Provider.From<RingStateLCG>(f => f.ToDisplayString()));
            userTextBox16.AddBindings(_watchLCG2.A2750LCConnectionStatePort34, expGeneral, Provider.From<RingStateLCG>(f => f.ToDisplayString()));

            userTextBox17.AddBindings(_watchLCG2.FirmwareVersion, expGeneral, providerFormat);
            userTextBox18.AddBindings(_watchLCG2.BootloaderVersion, expGeneral, providerFormat);

            userTextBox19.AddBindings(_watchLCG2.HwRevisionNumber, expGeneral, providerRange);
            userTextBox20.AddBindings(_watchLCG2.PcbVersion, expGeneral, providerFormat);

            userShape11.AddBindings(_watchLCG2.OperationState, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG2.Text);
            userShape13.AddBindings(_watchLCG2.SerialNumber, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG2.Text);
            userShape14.AddBindings(_watchLCG2.OperationRole, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG2.Text);

            userShape15.AddBindings(_watchLCG2.A2750LCConnectionStatePort12, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG2.Text);
            userShape16.AddBindings(_watchLCG2.A2750LCConnectionStatePort34, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG2.Text);

            userShape17.AddBindings(_watchLCG2.FirmwareVersion, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG2.Text);
            userShape18.AddBindings(_watchLCG2.BootloaderVersion, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG2.Text);

            userShape19.AddBindings(_watchLCG2.HwRevisionNumber, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG2.Text);
            userShape20.AddBindings(_watchLCG2.PcbVersion, lblExpGeneral, isReferenceControl: true, alias: usTitleLCG2.Text);

            // A second binding on the same text boxes that drives ForeColor from a boolean through
            // ProviderBooleanColor.
            var exp = new List<ExpressionPair<Control>> {
                new ExpressionPair<Control>(c => c.ForeColor, i => i.Parameter, isConvertible: true),
            };

            // nfGray equals the designer ForeColor of every text box (98, 107, 122), so one of the
            // two states looks like the initial state.
            var nfGray = Color.FromArgb(0x62, 0x6B, 0x7A);
            var nfLight = Color.FromArgb(0xA2, 0xAC, 0xB8);
            var prov = new ProviderBooleanColor(nfGray, nfLight);
            // The operation state boxes (1 and 11) get no IsValid binding and keep their designer
            // fore color.
            userTextBox3.AddBindings(_watchLCG1.IsValid, exp, prov);
            userTextBox4.AddBindings(_watchLCG1.IsValid, exp, prov);
            userTextBox5.AddBindings(_watchLCG1.IsValid, exp, prov);
            userTextBox6.AddBindings(_watchLCG1.IsValid, exp, prov);
            userTextBox7.AddBindings(_watchLCG1.IsValid, exp, prov);
            userTextBox8.AddBindings(_watchLCG1.IsValid, exp, prov);
            userTextBox9.AddBindings(_watchLCG1.IsValid, exp, prov);
            userTextBox10.AddBindings(_watchLCG1.IsValid, exp, prov);

            userTextBox13.AddBindings(_watchLCG2.IsValid, exp, prov);
            userTextBox14.AddBindings(_watchLCG2.IsValid, exp, prov);
            userTextBox15.AddBindings(_watchLCG2.IsValid, exp, prov);
            userTextBox16.AddBindings(_watchLCG2.IsValid, exp, prov);
            userTextBox17.AddBindings(_watchLCG2.IsValid, exp, prov);
            userTextBox18.AddBindings(_watchLCG2.IsValid, exp, prov);
            userTextBox19.AddBindings(_watchLCG2.IsValid, exp, prov);
            userTextBox20.AddBindings(_watchLCG2.IsValid, exp, prov);
            #endregion

            // base.OnLoad raises Load, so Load subscribers run after all bindings exist.
            base.OnLoad(e);
        }

        /// <summary>
        /// Returns false without touching state when the list matches the stored one element by
        /// element in order; otherwise it stores a copy, so later edits to the caller's list do not
        /// leak in. For example, stored [a, b] and new [b, a] return true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList) {
            if (_lastIPAddress.SequenceEqual(addressList))
                return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) {}

        /// <summary>
        /// RunSynchronously runs the lambda on the calling thread, so Refresh is disabled and the
        /// spinner shown before the request starts; with useBlocking false the callback re-enables
        /// them.
        /// </summary>
        public void RefreshMany() {
            lock (_syncObject) {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableExA2700.RefreshManually(
                    _lastIPAddress,
                    GetLambda,
                    (ts, w) => {
                        // A null result clears both watches; otherwise each device result is split
                        // into its two unit halves.
                        if (w == null) {
                            _watchLCG1.ResetChanges();
                            _watchLCG2.ResetChanges();
                        } else {
                            _watchLCG1.SetData(w.Select(f => f.LCG1st));
                            _watchLCG2.SetData(w.Select(f => f.LCG2nd));
                        }

                        // Example: the fourth operation taking 231.6 ms shows "Refresh | #4 |
                        // <time> | 232 ms", since f0 rounds to whole milliseconds.
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usReset.Enabled = true;
                        // Moves focus back to Refresh once it is enabled again.
                        usReset.Focus();
                        userLoading.Visible = false;
                    },
                    useBlocking: false);
            }
        }

        /// <summary>
        /// Follows the same disable, spinner and restore pattern as RefreshMany, but for Compare,
        /// and passes the header text as the last argument.
        /// </summary>
        public void CompareMany() {
            lock (_syncObject) {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableExA2700.CompareManually(
                    _lastIPAddress,
                    GetNameValueLambda,
                    ts => {
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubCompare.Enabled = true;
                        ubCompare.Focus();
                        userLoading.Visible = false;
                    }, usTop.Text
                    );
            }
        }

        /// <summary>
        /// Supplies one device's whole main info; RefreshMany's callback then splits it into LCG1st
        /// and LCG2nd.
        /// </summary>
        private StuffMainInfoTotal GetLambda(ModbusTcpClient d) {
            // The cast wraps the client in an A2700Main.
            var modbus = (A2700Main) d;
            return modbus.GetMainInfoWhole();
        }

        /// <summary>
        /// Reads the whole main info again for each device and wraps each half in a one-element
        /// array so both watches produce rows from that single reading.
        /// </summary>
        private List<XNameValue> GetNameValueLambda(ModbusTcpClient d, List<IParseProvider> providers) {
            var modbus = (A2700Main) d;
            var all = modbus.GetMainInfoWhole();

            var nameValues = new List<XNameValue>();
            var nameValues1 = _watchLCG1.GetNameValues(new[] {all.LCG1st}, providers, " ― ");
            var nameValues2 = _watchLCG2.GetNameValues(new[] {all.LCG2nd}, providers, " ― ");
            // Rows for the first unit come before rows for the second.
            nameValues.AddRange(nameValues1);
            nameValues.AddRange(nameValues2);

            // Every row is stamped with the device's IP address so rows from several devices can
            // be told apart.
            var address = d.IpEndpoint.Address.ToString();
            foreach (var nameValue in nameValues)
                nameValue.Address = address;

            return nameValues;
        }

        private void usReset_Click(object sender, EventArgs e) {
            RefreshMany();
        }

        private void ubCompare_Click(object sender, EventArgs e) {
            CompareMany();
        }

        /// <summary>
        /// Does nothing unless the parent is a Panel; the control is removed from the panel before
        /// it is disposed, all under the shared lock.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e) {
            lock (_syncObject) {
                var panel = Parent as Panel;
                if (panel == null) return;

                panel.Controls.Remove(this);
                Dispose();
            }
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Groups start at y 34 and y 208, rows sit 25 px apart (67, 92, 117, 142, 167), captions
        /// are at x 21 and 314, and values at x 166 and 459.
        /// </summary>
        private void InitializeComponent() {
            this.userShape16 = new UserLabel();
            this.userShape15 = new UserLabel();
            this.userShape6 = new UserLabel();
            this.userShape5 = new UserLabel();
            this.userTextBox20 = new UserTextBox();
            this.userShape20 = new UserLabel();
            this.userTextBox19 = new UserTextBox();
            this.userShape19 = new UserLabel();
            this.userTextBox18 = new UserTextBox();
            this.userShape18 = new UserLabel();
            this.userTextBox17 = new UserTextBox();
            this.userShape17 = new UserLabel();
            this.userTextBox16 = new UserTextBox();
            this.userTextBox15 = new UserTextBox();
            this.userTextBox14 = new UserTextBox();
            this.userShape14 = new UserLabel();
            this.userTextBox13 = new UserTextBox();
            this.userShape13 = new UserLabel();
            this.userTextBox11 = new UserTextBox();
            this.userShape11 = new UserLabel();
            this.userTextBox10 = new UserTextBox();
            this.userShape10 = new UserLabel();
            this.userTextBox6 = new UserTextBox();
            this.userTextBox5 = new UserTextBox();
            this.userTextBox9 = new UserTextBox();
            this.userTextBox8 = new UserTextBox();
            this.userTextBox7 = new UserTextBox();
            this.userTextBox4 = new UserTextBox();
            this.userTextBox3 = new UserTextBox();
            this.userTextBox1 = new UserTextBox();
            this.userShape7 = new UserLabel();
            this.userShape9 = new UserLabel();
            this.userShape8 = new UserLabel();
            this.userShape4 = new UserLabel();
            this.userShape3 = new UserLabel();
            this.userShape1 = new UserLabel();
            this.usTitleLCG2 = new UserGroupLabel();
            this.usTitleLCG1 = new UserGroupLabel();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.usBottom = new UserLabel();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();

            this.userShape16.Alignment = StringAlignment.Near;
            this.userShape16.AllowNarrowSetWidth = true;
            this.userShape16.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape16.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape16.Location = new Point(314, 291);
            this.userShape16.Margin = new Padding(0);
            this.userShape16.MaximumRatio = 0.95F;
            this.userShape16.Name = "userShape16";
            this.userShape16.Offset = new Point(1, 0);
            this.userShape16.Padding = new Padding(1, 0, 0, 0);
            this.userShape16.Size = new Size(145, 22);
            this.userShape16.TabIndex = 32;
            this.userShape16.Text = "LC3/LC4 Port Conn. State";

            this.userShape15.Alignment = StringAlignment.Near;
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape15.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape15.Location = new Point(21, 291);
            this.userShape15.Margin = new Padding(0);
            this.userShape15.MaximumRatio = 0.95F;
            this.userShape15.Name = "userShape15";
            this.userShape15.Offset = new Point(1, 0);
            this.userShape15.Padding = new Padding(1, 0, 0, 0);
            this.userShape15.Size = new Size(145, 22);
            this.userShape15.TabIndex = 30;
            this.userShape15.Text = "LC1/LC2 Port Conn. State";

            this.userShape6.Alignment = StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape6.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape6.Location = new Point(314, 117);
            this.userShape6.Margin = new Padding(0);
            this.userShape6.MaximumRatio = 0.95F;
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new Point(1, 0);
            this.userShape6.Padding = new Padding(1, 0, 0, 0);
            this.userShape6.Size = new Size(145, 22);
            this.userShape6.TabIndex = 13;
            this.userShape6.Text = "LC3/LC4 Port Conn. State";

            this.userShape5.Alignment = StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape5.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape5.Location = new Point(21, 117);
            this.userShape5.Margin = new Padding(0);
            this.userShape5.MaximumRatio = 0.95F;
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new Point(1, 0);
            this.userShape5.Padding = new Padding(1, 0, 0, 0);
            this.userShape5.Size = new Size(145, 22);
            this.userShape5.TabIndex = 11;
            this.userShape5.Text = "LC1/LC2 Port Conn. State";

            this.userTextBox20.BackColor = SystemColors.Window;
            this.userTextBox20.DefaultText = "";
            this.userTextBox20.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox20.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox20.Location = new Point(459, 341);
            this.userTextBox20.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox20.Name = "userTextBox20";
            this.userTextBox20.ReadOnly = true;
            this.userTextBox20.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox20.Size = new Size(120, 22);
            this.userTextBox20.TabIndex = 41;

            this.userShape20.Alignment = StringAlignment.Near;
            this.userShape20.AllowNarrowSetWidth = true;
            this.userShape20.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape20.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape20.Location = new Point(314, 341);
            this.userShape20.Margin = new Padding(0);
            this.userShape20.MaximumRatio = 0.95F;
            this.userShape20.Name = "userShape20";
            this.userShape20.Offset = new Point(1, 0);
            this.userShape20.Padding = new Padding(1, 0, 0, 0);
            this.userShape20.Size = new Size(145, 22);
            this.userShape20.TabIndex = 40;
            this.userShape20.Text = "PCB Version";

            this.userTextBox19.BackColor = SystemColors.Window;
            this.userTextBox19.DefaultText = "";
            this.userTextBox19.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox19.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox19.Location = new Point(166, 341);
            this.userTextBox19.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox19.Name = "userTextBox19";
            this.userTextBox19.ReadOnly = true;
            this.userTextBox19.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox19.Size = new Size(120, 22);
            this.userTextBox19.TabIndex = 39;

            this.userShape19.Alignment = StringAlignment.Near;
            this.userShape19.AllowNarrowSetWidth = true;
            this.userShape19.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape19.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape19.Location = new Point(21, 341);
            this.userShape19.Margin = new Padding(0);
            this.userShape19.MaximumRatio = 0.95F;
            this.userShape19.Name = "userShape19";
            this.userShape19.Offset = new Point(1, 0);
            this.userShape19.Padding = new Padding(1, 0, 0, 0);
            this.userShape19.Size = new Size(145, 22);
            this.userShape19.TabIndex = 38;
            this.userShape19.Text = "Hardware Revision";

            this.userTextBox18.BackColor = SystemColors.Window;
            this.userTextBox18.DefaultText = "";
            this.userTextBox18.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox18.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox18.Location = new Point(459, 316);
            this.userTextBox18.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox18.Name = "userTextBox18";
            this.userTextBox18.ReadOnly = true;
            this.userTextBox18.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox18.Size = new Size(120, 22);
            this.userTextBox18.TabIndex = 37;

            this.userShape18.Alignment = StringAlignment.Near;
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape18.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape18.Location = new Point(314, 316);
            this.userShape18.Margin = new Padding(0);
            this.userShape18.MaximumRatio = 0.95F;
            this.userShape18.Name = "userShape18";
            this.userShape18.Offset = new Point(1, 0);
            this.userShape18.Padding = new Padding(1, 0, 0, 0);
            this.userShape18.Size = new Size(145, 22);
            this.userShape18.TabIndex = 36;
            this.userShape18.Text = "Bootloader Version";

            this.userTextBox17.BackColor = SystemColors.Window;
            this.userTextBox17.DefaultText = "";
            this.userTextBox17.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox17.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox17.Location = new Point(166, 316);
            this.userTextBox17.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox17.Name = "userTextBox17";
            this.userTextBox17.ReadOnly = true;
            this.userTextBox17.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox17.Size = new Size(120, 22);
            this.userTextBox17.TabIndex = 35;

            this.userShape17.Alignment = StringAlignment.Near;
            this.userShape17.AllowNarrowSetWidth = true;
            this.userShape17.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape17.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape17.Location = new Point(21, 316);
            this.userShape17.Margin = new Padding(0);
            this.userShape17.MaximumRatio = 0.95F;
            this.userShape17.Name = "userShape17";
            this.userShape17.Offset = new Point(1, 0);
            this.userShape17.Padding = new Padding(1, 0, 0, 0);
            this.userShape17.Size = new Size(145, 22);
            this.userShape17.TabIndex = 34;
            this.userShape17.Text = "Firmware Version";

            this.userTextBox16.BackColor = SystemColors.Window;
            this.userTextBox16.DefaultText = "";
            this.userTextBox16.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox16.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox16.Location = new Point(459, 291);
            this.userTextBox16.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox16.Name = "userTextBox16";
            this.userTextBox16.ReadOnly = true;
            this.userTextBox16.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox16.Size = new Size(120, 22);
            this.userTextBox16.TabIndex = 33;

            this.userTextBox15.BackColor = SystemColors.Window;
            this.userTextBox15.DefaultText = "";
            this.userTextBox15.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox15.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox15.Location = new Point(166, 291);
            this.userTextBox15.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox15.Name = "userTextBox15";
            this.userTextBox15.ReadOnly = true;
            this.userTextBox15.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox15.Size = new Size(120, 22);
            this.userTextBox15.TabIndex = 31;

            this.userTextBox14.BackColor = SystemColors.Window;
            this.userTextBox14.DefaultText = "";
            this.userTextBox14.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox14.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox14.Location = new Point(166, 266);
            this.userTextBox14.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox14.Name = "userTextBox14";
            this.userTextBox14.ReadOnly = true;
            this.userTextBox14.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox14.Size = new Size(120, 22);
            this.userTextBox14.TabIndex = 29;

            this.userShape14.Alignment = StringAlignment.Near;
            this.userShape14.AllowNarrowSetWidth = true;
            this.userShape14.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape14.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape14.Location = new Point(21, 266);
            this.userShape14.Margin = new Padding(0);
            this.userShape14.MaximumRatio = 0.95F;
            this.userShape14.Name = "userShape14";
            this.userShape14.Offset = new Point(1, 0);
            this.userShape14.Padding = new Padding(1, 0, 0, 0);
            this.userShape14.Size = new Size(145, 22);
            this.userShape14.TabIndex = 28;
            this.userShape14.Text = "Operation Role";

            this.userTextBox13.BackColor = SystemColors.Window;
            this.userTextBox13.DefaultText = "";
            this.userTextBox13.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox13.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox13.Location = new Point(459, 241);
            this.userTextBox13.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox13.Name = "userTextBox13";
            this.userTextBox13.ReadOnly = true;
            this.userTextBox13.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox13.Size = new Size(120, 22);
            this.userTextBox13.TabIndex = 27;

            this.userShape13.Alignment = StringAlignment.Near;
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape13.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape13.Location = new Point(314, 241);
            this.userShape13.Margin = new Padding(0);
            this.userShape13.MaximumRatio = 0.95F;
            this.userShape13.Name = "userShape13";
            this.userShape13.Offset = new Point(1, 0);
            this.userShape13.Padding = new Padding(1, 0, 0, 0);
            this.userShape13.Size = new Size(145, 22);
            this.userShape13.TabIndex = 26;
            this.userShape13.Text = "Serial Number";

            this.userTextBox11.BackColor = SystemColors.Window;
            this.userTextBox11.DefaultText = "";
            this.userTextBox11.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox11.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox11.Location = new Point(166, 241);
            this.userTextBox11.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox11.Name = "userTextBox11";
            this.userTextBox11.ReadOnly = true;
            this.userTextBox11.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox11.Size = new Size(120, 22);
            this.userTextBox11.TabIndex = 25;

            this.userShape11.Alignment = StringAlignment.Near;
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape11.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape11.Location = new Point(21, 241);
            this.userShape11.Margin = new Padding(0);
            this.userShape11.MaximumRatio = 0.95F;
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new Point(1, 0);
            this.userShape11.Padding = new Padding(1, 0, 0, 0);
            this.userShape11.Size = new Size(145, 22);
            this.userShape11.TabIndex = 24;
            this.userShape11.Text = "Operation State";

            this.userTextBox10.BackColor = SystemColors.Window;
            this.userTextBox10.DefaultText = "";
            this.userTextBox10.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox10.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox10.Location = new Point(459, 167);
            this.userTextBox10.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox10.Name = "userTextBox10";
            this.userTextBox10.ReadOnly = true;
            this.userTextBox10.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox10.Size = new Size(120, 22);
            this.userTextBox10.TabIndex = 22;

            this.userShape10.Alignment = StringAlignment.Near;
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape10.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape10.Location = new Point(314, 167);
            this.userShape10.Margin = new Padding(0);
            this.userShape10.MaximumRatio = 0.95F;
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new Point(1, 0);
            this.userShape10.Padding = new Padding(1, 0, 0, 0);
            this.userShape10.Size = new Size(145, 22);
            this.userShape10.TabIndex = 21;
            this.userShape10.Text = "PCB Version";

            this.userTextBox6.BackColor = SystemColors.Window;
            this.userTextBox6.DefaultText = "";
            this.userTextBox6.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox6.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox6.Location = new Point(459, 117);
            this.userTextBox6.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox6.Name = "userTextBox6";
            this.userTextBox6.ReadOnly = true;
            this.userTextBox6.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox6.Size = new Size(120, 22);
            this.userTextBox6.TabIndex = 14;

            this.userTextBox5.BackColor = SystemColors.Window;
            this.userTextBox5.DefaultText = "";
            this.userTextBox5.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox5.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox5.Location = new Point(166, 117);
            this.userTextBox5.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox5.Name = "userTextBox5";
            this.userTextBox5.ReadOnly = true;
            this.userTextBox5.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox5.Size = new Size(120, 22);
            this.userTextBox5.TabIndex = 12;

            this.userTextBox9.BackColor = SystemColors.Window;
            this.userTextBox9.DefaultText = "";
            this.userTextBox9.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox9.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox9.Location = new Point(166, 167);
            this.userTextBox9.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox9.Name = "userTextBox9";
            this.userTextBox9.ReadOnly = true;
            this.userTextBox9.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox9.Size = new Size(120, 22);
            this.userTextBox9.TabIndex = 20;

            this.userTextBox8.BackColor = SystemColors.Window;
            this.userTextBox8.DefaultText = "";
            this.userTextBox8.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox8.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox8.Location = new Point(459, 142);
            this.userTextBox8.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox8.Name = "userTextBox8";
            this.userTextBox8.ReadOnly = true;
            this.userTextBox8.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox8.Size = new Size(120, 22);
            this.userTextBox8.TabIndex = 18;

            this.userTextBox7.BackColor = SystemColors.Window;
            this.userTextBox7.DefaultText = "";
            this.userTextBox7.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox7.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox7.Location = new Point(166, 142);
            this.userTextBox7.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox7.Name = "userTextBox7";
            this.userTextBox7.ReadOnly = true;
            this.userTextBox7.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox7.Size = new Size(120, 22);
            this.userTextBox7.TabIndex = 16;

            this.userTextBox4.BackColor = SystemColors.Window;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox4.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox4.Location = new Point(166, 92);
            this.userTextBox4.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = true;
            this.userTextBox4.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox4.Size = new Size(120, 22);
            this.userTextBox4.TabIndex = 10;

            this.userTextBox3.BackColor = SystemColors.Window;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox3.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox3.Location = new Point(459, 67);
            this.userTextBox3.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = true;
            this.userTextBox3.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox3.Size = new Size(120, 22);
            this.userTextBox3.TabIndex = 8;

            this.userTextBox1.BackColor = SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox1.ForeColor = Color.FromArgb(98, 107, 122);
            this.userTextBox1.Location = new Point(166, 67);
            this.userTextBox1.Margin = new Padding(3, 1, 3, 0);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = true;
            this.userTextBox1.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox1.Size = new Size(120, 22);
            this.userTextBox1.TabIndex = 6;

            this.userShape7.Alignment = StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape7.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape7.Location = new Point(21, 142);
            this.userShape7.Margin = new Padding(0);
            this.userShape7.MaximumRatio = 0.95F;
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new Point(1, 0);
            this.userShape7.Padding = new Padding(1, 0, 0, 0);
            this.userShape7.Size = new Size(145, 22);
            this.userShape7.TabIndex = 15;
            this.userShape7.Text = "Firmware Version";

            this.userShape9.Alignment = StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape9.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape9.Location = new Point(21, 167);
            this.userShape9.Margin = new Padding(0);
            this.userShape9.MaximumRatio = 0.95F;
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new Point(1, 0);
            this.userShape9.Padding = new Padding(1, 0, 0, 0);
            this.userShape9.Size = new Size(145, 22);
            this.userShape9.TabIndex = 19;
            this.userShape9.Text = "Hardware Revision";

            this.userShape8.Alignment = StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape8.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape8.Location = new Point(314, 142);
            this.userShape8.Margin = new Padding(0);
            this.userShape8.MaximumRatio = 0.95F;
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new Point(1, 0);
            this.userShape8.Padding = new Padding(1, 0, 0, 0);
            this.userShape8.Size = new Size(145, 22);
            this.userShape8.TabIndex = 17;
            this.userShape8.Text = "Bootloader Version";

            this.userShape4.Alignment = StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape4.Location = new Point(21, 92);
            this.userShape4.Margin = new Padding(0);
            this.userShape4.MaximumRatio = 0.95F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new Point(1, 0);
            this.userShape4.Padding = new Padding(1, 0, 0, 0);
            this.userShape4.Size = new Size(145, 22);
            this.userShape4.TabIndex = 9;
            this.userShape4.Text = "Operation Role";

            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape3.Location = new Point(314, 67);
            this.userShape3.Margin = new Padding(0);
            this.userShape3.MaximumRatio = 0.95F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Padding = new Padding(1, 0, 0, 0);
            this.userShape3.Size = new Size(145, 22);
            this.userShape3.TabIndex = 7;
            this.userShape3.Text = "Serial Number";

            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape1.Location = new Point(21, 67);
            this.userShape1.Margin = new Padding(0);
            this.userShape1.MaximumRatio = 0.95F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Padding = new Padding(1, 0, 0, 0);
            this.userShape1.Size = new Size(145, 22);
            this.userShape1.TabIndex = 5;
            this.userShape1.Text = "Operation State";

            this.usTitleLCG2.Alignment = StringAlignment.Near;
            this.usTitleLCG2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleLCG2.LineAlignment = StringAlignment.Near;
            this.usTitleLCG2.Location = new Point(12, 208);
            this.usTitleLCG2.Margin = new Padding(5);
            this.usTitleLCG2.Name = "usTitleLCG2";
            this.usTitleLCG2.Padding = new Padding(9, 7, 5, 0);
            this.usTitleLCG2.Size = new Size(576, 164);
            this.usTitleLCG2.TabIndex = 23;
            this.usTitleLCG2.Text = "Daldadex 2750LCG LOP2 Information";

            this.usTitleLCG1.Alignment = StringAlignment.Near;
            this.usTitleLCG1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleLCG1.LineAlignment = StringAlignment.Near;
            this.usTitleLCG1.Location = new Point(12, 34);
            this.usTitleLCG1.Margin = new Padding(5);
            this.usTitleLCG1.Name = "usTitleLCG1";
            this.usTitleLCG1.Padding = new Padding(9, 7, 5, 0);
            this.usTitleLCG1.Size = new Size(576, 164);
            this.usTitleLCG1.TabIndex = 4;
            this.usTitleLCG1.Text = "Daldadex 2750LCG LOP1 Information";

            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(581, 4);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.ubClose_Click);

            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(590, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 358);
            this.usRight.TabIndex = 3;

            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 358);
            this.usLeft.TabIndex = 2;

            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(600, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Daldadex 2750LCG Information — Incoming Unit";

            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 382);
            this.pBottom.Margin = new Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(600, 48);
            this.pBottom.TabIndex = 42;

            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(576, 15);
            this.usBottom.TabIndex = 3;

            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(495, 6);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;

            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new EventHandler(this.ubCompare_Click);

            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(523, 6);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.usReset_Click);

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.userShape16);
            this.Controls.Add(this.userShape15);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userTextBox20);
            this.Controls.Add(this.userShape20);
            this.Controls.Add(this.userTextBox19);
            this.Controls.Add(this.userShape19);
            this.Controls.Add(this.userTextBox18);
            this.Controls.Add(this.userShape18);
            this.Controls.Add(this.userTextBox17);
            this.Controls.Add(this.userShape17);
            this.Controls.Add(this.userTextBox16);
            this.Controls.Add(this.userTextBox15);
            this.Controls.Add(this.userTextBox14);
            this.Controls.Add(this.userShape14);
            this.Controls.Add(this.userTextBox13);
            this.Controls.Add(this.userShape13);
            this.Controls.Add(this.userTextBox11);
            this.Controls.Add(this.userShape11);
            this.Controls.Add(this.userTextBox10);
            this.Controls.Add(this.userShape10);
            this.Controls.Add(this.userTextBox6);
            this.Controls.Add(this.userTextBox5);
            this.Controls.Add(this.userTextBox9);
            this.Controls.Add(this.userTextBox8);
            this.Controls.Add(this.userTextBox7);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usTitleLCG2);
            this.Controls.Add(this.usTitleLCG1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "MainInfoViewLCG";
            this.Size = new Size(600, 430);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Caption and value controls pair by number, for example userShape14 with userTextBox14.
        /// </summary>
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserButtonExit ubClose;
        private UserLabel usBottom;
        private UserLabel userShape1;
        private UserLabel userShape3;
        private UserLabel userShape4;
        private UserLabel userShape7;
        private UserLabel userShape8;
        private UserLabel userShape9;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserGroupLabel usTitleLCG1;
        private UserGroupLabel usTitleLCG2;
        private UserMenuTitle usTop;
        private UserTextBox userTextBox1;
        private UserTextBox userTextBox3;
        private UserTextBox userTextBox4;
        private UserTextBox userTextBox7;
        private UserTextBox userTextBox8;
        private UserTextBox userTextBox9;
        private UserLoading userLoading;
        private UserPanelTrail pBottom;
        private UserTextBox userTextBox5;
        private UserTextBox userTextBox6;
        private UserTextBox userTextBox10;
        private UserLabel userShape10;
        private UserTextBox userTextBox11;
        private UserLabel userShape11;
        private UserTextBox userTextBox13;
        private UserLabel userShape13;
        private UserTextBox userTextBox14;
        private UserLabel userShape14;
        private UserTextBox userTextBox15;
        private UserTextBox userTextBox16;
        private UserTextBox userTextBox17;
        private UserLabel userShape17;
        private UserTextBox userTextBox18;
        private UserLabel userShape18;
        private UserTextBox userTextBox19;
        private UserLabel userShape19;
        private UserTextBox userTextBox20;
        private UserLabel userShape20;
        private UserLabel userShape5;
        private UserLabel userShape6;
        private UserLabel userShape16;
        private UserLabel userShape15;
    }
}
