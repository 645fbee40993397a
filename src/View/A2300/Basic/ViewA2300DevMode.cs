/*
 * Shows and sets the development mode of one A2300 device at a single IP address. A one-second
 * timer calls RefreshMany, which reads the mode through WatchableExA2300, shows it in usMode and
 * keeps it in _lastMode. Each mode button passes a warning and a password check before
 * ApplyManyDevMode writes the chosen value. Whenever the address changes, the close button is
 * pressed or the handle is destroyed, NotifyModeOff writes 0 back if _lastMode is nonzero. Calls
 * into WatchableExA2300, and the close-time removal, run under _syncObject.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.A3700;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Basic
{
    [ToolboxItem(false)]
    public partial class ViewA2300DevMode : UserControl, IPollable
    {
        const DaldadexType Alias = DaldadexType.A2300;

        /// <summary>
        /// Incremented by every successful refresh or apply callback and shown as the #N counter in
        /// the status line.
        /// </summary>
        int _count;
        string _ipAddress;
        /// <summary>
        /// Last mode read from the device; 0 means off or not yet read, and any nonzero value makes
        /// NotifyModeOff write 0 back.
        /// </summary>
        ushort _lastMode;

        bool _isUserDisposable; // Don't use directly.
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                // The close button is only shown when the host allows the user to dispose this
                // control.
                ubClose.Visible = value;
            }
        }
        object _syncObject = new object();

        public static readonly string CAPTION = "Notification";
        public static readonly string MESSAGE_MODE_OFF = "If not used anymore, developer mode should be Mode OFF.";

        public ViewA2300DevMode()
        {
            InitializeComponent();

            // Polling starts as soon as the control is built, before any address has been
            // assigned.
            timUpdate.Enabled = true;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Passing false skips the message box during teardown, but a nonzero mode is still
            // written back to 0.
            NotifyModeOff(false);

            base.OnHandleDestroyed(e);
        }

        #region IPollable Members
        /// <summary>
        /// Only singleAddress is used; when it equals the current address, nothing changes and
        /// false is returned.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Unsupport the address list.
            if (_ipAddress == singleAddress)
                return false;

            // Otherwise the mode reset would be sent to the newly assigned address instead of the
            // one being left.
            NotifyModeOff(true); // Before clear ip address.
            _lastMode = 0;

            // A null address is stored as an empty string.
            _ipAddress = singleAddress ?? string.Empty;
            usCurrIPAddr.Text = _ipAddress;

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Write on the design only. 
            return;
        }

        public void RefreshMany()
        {
            // Array index equals the mode value, so a mode read from the device maps directly to
            // its button caption.
            var listDesc = new UserButton[] { ubMode0, ubMode1, ubMode2, ubMode3, ubMode4, ubMode5, ubMode6, ubMode7, ubMode8, ubMode9, ubMode10 };
            Action<TimeSpan, List<ushort>> actionSuccess = (ts, modes) =>
            {
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                // An empty or missing result shows a dash and leaves _lastMode as it was.
                if (modes == null || modes.Count <= 0)
                {
                    usMode.Text = "―";
                }
                else
                {
                    _lastMode = modes[0];

                    // Modes past the last button give null; for example, mode 5 shows "Dev#5,
                    // ZCT-Type", while mode 12 shows just "Dev#12".
                    var d = listDesc.ElementAtOrDefault(_lastMode);
                    usMode.Text = d == null ? string.Format("Dev#{0}", _lastMode) : string.Format("Dev#{0}, {1}", _lastMode, d.Text);
                }
            };

            var targetIPAddr = new List<string> { _ipAddress };
            lock (_syncObject)
                WatchableExA2300.RefreshManually(targetIPAddr, GetLambdaDevMode, actionSuccess, false);
        }

        void NotifyModeOff(bool notify = true)
        {
            // Nothing to undo when the device was last seen in mode 0.
            if (_lastMode == 0)
                return;

            if (notify)
                AResult.Try(() => {
                    string caption = CAPTION;
                    if (!string.IsNullOrEmpty(_ipAddress)) caption += string.Format(" ― {0}", _ipAddress);
                    MessageBox2.Show(MESSAGE_MODE_OFF, caption, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                });

            // SetLambdaDevMode below reads _lastMode, so zeroing it first makes the device receive
            // 0.
            _lastMode = 0; // Before use lambdas.

            AResult.Try(() => {
                // This write goes straight to the device connection, bypassing WatchableExA2300
                // and its success callback.
                var device = ManagerTcpClientWithPort.GetDevice(Alias, (AddressPair)_ipAddress).Device;
                SetLambdaDevMode(device, _lastMode);
            });
        }

        // Apply to a special mode value.
        void ApplyManyDevMode(ushort mode, List<string> ipAddrApply = null)
        {
            // When any address fails, a retry popup is shown, and answering Yes reapplies the same
            // mode only to the failed addresses, which can repeat.
            Action<TimeSpan, XBatchResult> actionSuccess = (ts, result) =>
            {
                usBottom.Text = string.Format("Dev Mode {3} | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds, mode);

                if (result.Fail.Count > 0)
                {
                    var fpb = new FormPopupBox { Ctrl = new PanelRetry { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                    if (fpb.ShowDialog() == DialogResult.Yes)
                        ApplyManyDevMode(mode, result.Fail);
                }
            };

            var targetIPAddr = new List<string> { _ipAddress };
            lock (_syncObject)
                WatchableExA2300.Apply(targetIPAddr, (d) => SetLambdaDevMode(d, mode), actionSuccess);
        }
        #endregion

        #region Backups
        /// <summary>
        /// Control and setup are both unlocked before the register is read.
        /// </summary>
        ushort GetLambdaDevMode(ModbusTcpClient d)
        {
            A2300Device a = (A2300Device)d;
            a.UnlockControl(); a.UnlockSetup();
            return a.GetDevelopmentMode();
        }

        void SetLambdaDevMode(ModbusTcpClient d, ushort mode)
        {
            A2300Device a = (A2300Device)d;
            a.UnlockControl(); a.UnlockSetup();
            // Both unlocks come first, as in the read path.
            a.SetDevelopmentMode(mode);
        }
        #endregion

        #region Events
        // Close
        void ubClose_Click(object sender, EventArgs e)
        {
            // The mode is reset with a notice before removal; if the parent is not a Panel, the
            // control stays but the reset has already happened.
            NotifyModeOff(true);

            lock (_syncObject)
            {
                var p = Parent as Panel;
                if (p == null) return;
                p.Controls.Remove(this); Dispose();
            }
        }

        // [Interaction]
        void MacroSetDevMode(ushort mode)
        {
            // Two confirmations are needed, and declining either one aborts without writing.
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes)
                return;
            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyManyDevMode(mode);
        }

        /// <summary>
        /// Each button handler passes a mode value equal to its index in RefreshMany's button
        /// array.
        /// </summary>
        void ubMode0_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton;
            if (ub == null) return;

            MacroSetDevMode(0); // OFF
        }

        void ubMode1_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton;
            if (ub == null) return;

            MacroSetDevMode(1); // N/A
        }

        void ubMode2_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton;
            if (ub == null) return;

            MacroSetDevMode(2); // Factory Reset
        }

        void ubMode3_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton;
            if (ub == null) return;

            MacroSetDevMode(3); // LCD All On
        }

        void ubMode4_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton;
            if (ub == null) return;

            MacroSetDevMode(4); // Frequency
        }

        void ubMode5_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton;
            if (ub == null) return;

            MacroSetDevMode(5); // ZCT
        }

        void ubMode6_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton;
            if (ub == null) return;

            MacroSetDevMode(6); // Comm. Error
        }

        void ubMode7_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton;
            if (ub == null) return;

            MacroSetDevMode(7); // HW Version
        }

        void ubMode8_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton;
            if (ub == null) return;

            MacroSetDevMode(8); // FW Version
        }

        void ubMode9_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton;
            if (ub == null) return;

            MacroSetDevMode(9); // 7-Segment Select
        }

        void ubMode10_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton;
            if (ub == null) return;

            MacroSetDevMode(10); // Buzzer
        }

        // [System]
        void timUpdate_Tick(object sender, EventArgs e)
        {
            // Runs every 1000 ms on the UI thread.
            RefreshMany();
        }
        #endregion
    }
}
