/*
 * Shows the DO logic state, DO pin state and two DI states for a list of A2300 devices, and lets
 * the user force the DO output to 0 or 1. AssignMany stores the target address list. RefreshMany
 * and CompareMany read each device through GetDIDOControlState into _info, and OnLoad binds
 * _info's items to the text boxes and labels. The two set buttons each pass three dialogs before
 * an apply method unlocks each device and writes the DO value. If some devices fail, the user can
 * retry just those; otherwise the state is read again. Each of these paths locks _syncObject and
 * shares _count for the numbered status line in usBottom.
 */
namespace LanvoNix.View.A2300.Basic
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using LanvoNix.Presentation;
    using LanvoNix.Util;
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2300;
    using System.Linq.Expressions;
    using LanvoNix.View.Borderless;
    using LanvoNix.View.A3700;

    [ToolboxItem(false)]
    public partial class ViewA2300DIDOControl : UserControl, IPollable
    {
        /// <summary>
        /// The setter also shows or hides ubClose, which the designer creates hidden to match the
        /// false default.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }
        /// <summary>
        /// Caption for both confirmation dialogs: MESSAGE_1 goes with setting DO to 0 and MESSAGE_2
        /// with setting it to 1.
        /// </summary>
        public static readonly string CAPTION = "Confirm";
        public static readonly string MESSAGE_1 = "Are you sure you want to set DO output to 0?";
        public static readonly string MESSAGE_2 = "Are you sure you want to set DO output to 1?";

        /// <summary>
        /// One sequence number shared by refresh, compare and DO control. For example, a refresh
        /// followed by a compare shows #1 and then #2 in the status line.
        /// </summary>
        int _count = 0;
        /// <summary>
        /// Locked by RefreshMany, CompareMany, both apply methods and the close handler, so none of
        /// them overlaps another on this control.
        /// </summary>
        object _syncObject = new object();
        /// <summary>
        /// Holds the four state items DOState, DOPinState, DI1State and DI2State that refresh and
        /// compare fill. Their Parameter and BackColor drive the bound controls.
        /// </summary>
        WatchA2300DIDOControl _info = new WatchA2300DIDOControl();
        /// <summary>
        /// Replaced by AssignMany and read by refresh and compare. It is also the default target
        /// list when an apply method gets null.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        bool _isUserDisposable = false;

        public ViewA2300DIDOControl()
        {
            InitializeComponent();
        }

        #region Presentation

        /// <summary>
        /// Each state item drives three things: the Text of its text box, the BackColor of its text
        /// box, and the BackColor of the label beside it. For example, DI1State feeds userTextBox3
        /// and userShape3.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBox1, (f) => f.Text, _info.DOState, (i) => i.Parameter);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBox2, (f) => f.Text, _info.DOPinState, (i) => i.Parameter);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBox3, (f) => f.Text, _info.DI1State, (i) => i.Parameter);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBox4, (f) => f.Text, _info.DI2State, (i) => i.Parameter);

            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape1, (f) => f.BackColor, _info.DOState, (i) => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape2, (f) => f.BackColor, _info.DOPinState, (i) => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape3, (f) => f.BackColor, _info.DI1State, (i) => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape4, (f) => f.BackColor, _info.DI2State, (i) => i.BackColor, null, true);

            BizBinding.AddBindingWithEvents(userTextBox1, (f) => f.BackColor, _info.DOState, (i) => i.BackColor);
            BizBinding.AddBindingWithEvents(userTextBox2, (f) => f.BackColor, _info.DOPinState, (i) => i.BackColor);
            BizBinding.AddBindingWithEvents(userTextBox3, (f) => f.BackColor, _info.DI1State, (i) => i.BackColor);
            BizBinding.AddBindingWithEvents(userTextBox4, (f) => f.BackColor, _info.DI2State, (i) => i.BackColor);

            base.OnLoad(e);
        }
        #endregion
        #region Public Method
        /// <summary>
        /// Returns false and keeps the old list when the new one has the same elements in the same
        /// order. A reordered list such as [b, a] against [a, b] counts as a change and returns
        /// true. A new list is copied so that later edits to the caller's list do not reach this
        /// control. A null addressList makes SequenceEqual throw ArgumentNullException.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (Enumerable.SequenceEqual(addressList, _lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }
        /// <summary>
        /// RunSynchronously runs the disable-and-show-spinner step before the read starts. The
        /// completion callback gets the elapsed time, writes it rounded by f0 (153.6 ms shows as
        /// 154), then re-enables Refresh and hides the spinner.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableExA2300.Refresh(_lastIPAddress
                , _info
                , (d) =>
                {
                    return ((A2300Device)d).GetDIDOControlState();
                }
                , (ts) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                });
            }
        }
        /// <summary>
        /// Same flow as RefreshMany, but it uses Compare, toggles ubCompare instead of Refresh, and
        /// passes the title text usTop.Text.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableExA2300.Compare(_lastIPAddress
                , _info
                , (d) =>
                {
                    return ((A2300Device)d).GetDIDOControlState();
                }
                , (ts) =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// Each device is unlocked for control and then for setup before the DO output is written
        /// as 0. On partial failure, a PanelRetry popup shows the batch result. Yes calls this
        /// method again with only result.Fail and the same button, so retries can repeat. Any other
        /// answer, or full success, ends with a refresh of every address in _lastIPAddress, not
        /// just those applied.
        /// </summary>
        void ApplyManySetDOControlOff(UserButton ub, List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                if (ipAddrApply == null) ipAddrApply = _lastIPAddress;

                new Task(() => ub.Enabled = false).RunSynchronously();

                WatchableExA2300.Apply(ipAddrApply
                , (d) =>
                {
                    A2300Device device = (A2300Device)d;
                    device.UnlockControl();
                    device.UnlockSetup();

                    device.SetDOOutput(0);
                }
                , (ts, result) =>
                {
                    usBottom.Text = string.Format("DO Control | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ub.Enabled = true;
                    ub.Focus();

                    if (result.Fail.Count > 0)
                    {
                        FormPopupBox frm = new FormPopupBox();
                        frm.Ctrl = new PanelRetry { BatchResult = result };
                        frm.StartPosition = FormStartPosition.CenterParent;
                        if (frm.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyManySetDOControlOff(ub, result.Fail);
                        }
                        else
                        {
                            WatchableExA2300.Refresh(_lastIPAddress, _info, (d) => ((A2300Device)d).GetDIDOControlState());
                        }
                    }
                    else
                    {
                        WatchableExA2300.Refresh(_lastIPAddress, _info, (d) => ((A2300Device)d).GetDIDOControlState());
                    }
                });
            }
        }
        /// <summary>
        /// Mirrors ApplyManySetDOControlOff step for step but writes 1. A retry recurses into this
        /// method, so it keeps writing 1.
        /// </summary>
        void ApplyManySetDOControlOn(UserButton ub, List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                if (ipAddrApply == null) ipAddrApply = _lastIPAddress;

                new Task(() => ub.Enabled = false).RunSynchronously();

                WatchableExA2300.Apply(ipAddrApply
                    , (d) =>
                    {
                        A2300Device device = (A2300Device)d;
                        device.UnlockControl();
                        device.UnlockSetup();

                        device.SetDOOutput(1);
                    }
                , (ts, result) =>
                {
                    usBottom.Text = string.Format("DO Control | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ub.Enabled = true;
                    ub.Focus();

                    if (result.Fail.Count > 0)
                    {
                        FormPopupBox frm = new FormPopupBox();
                        frm.Ctrl = new PanelRetry { BatchResult = result };
                        frm.StartPosition = FormStartPosition.CenterParent;
                        if (frm.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyManySetDOControlOn(ub, result.Fail);
                        }
                        else
                        {
                            WatchableExA2300.Refresh(_lastIPAddress, _info, (d) => ((A2300Device)d).GetDIDOControlState());
                        }
                    }
                    else
                    {
                        WatchableExA2300.Refresh(_lastIPAddress, _info, (d) => ((A2300Device)d).GetDIDOControlState());
                    }
                });
            }
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Reads the same state as the inline lambdas passed to Refresh and Compare.
        /// </summary>
        StuffA2300DIDOControl GetLambda(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;
            return device.GetDIDOControlState();
        }

        /// <summary>
        /// Same unlock order and write of 0 as the lambda inside ApplyManySetDOControlOff.
        /// </summary>
        void SetLambdaSetDOControlOff(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;

            device.UnlockControl();
            device.UnlockSetup();

            device.SetDOOutput(0);
        }
        /// <summary>
        /// Counterpart of SetLambdaSetDOControlOff that writes 1.
        /// </summary>
        void SetLambdaSetDOControlOn(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;

            device.UnlockControl();
            device.UnlockSetup();

            device.SetDOOutput(1);
        }
        #endregion
        #region Event
        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }
        private void ubCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }
        /// <summary>
        /// Works only when the parent is a Panel; any other parent, or none, leaves the control in
        /// place. The control is removed from the parent before it is disposed, and this runs under
        /// the lock so it does not interleave with a refresh or apply.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var parent = this.Parent as Panel;
                if (parent == null) return;

                parent.Controls.Remove(this);
                Dispose();
            }
        }
        /// <summary>
        /// Three gates in order: the generic warning, the password check, then the specific
        /// question. Any answer other than Yes, or OK for the password, stops here. The clicked
        /// button is passed on so the apply step disables and re-enables that same button.
        /// </summary>
        private void ubSetDOControlOff_Click(object sender, EventArgs e)
        {var ub = sender as UserButton;
            if (ub == null) return;

            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;

            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            DialogResult dr = MessageBox2.Show(MESSAGE_1, CAPTION, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);
            if (dr.Equals(DialogResult.Yes)) ApplyManySetDOControlOff(ub);
        }
        /// <summary>
        /// Same three gates as the Off handler, with MESSAGE_2 and a write of 1.
        /// </summary>
        private void ubSetDOControlOn_Click(object sender, EventArgs e)
        {var ub = sender as UserButton;
            if (ub == null) return;

            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;

            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            DialogResult dr = MessageBox2.Show(MESSAGE_2, CAPTION, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);
            if (dr.Equals(DialogResult.Yes)) ApplyManySetDOControlOn(ub);
        }
        #endregion
    }
}
