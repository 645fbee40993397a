/*
 * Sends one of three commands to every device in a stored address list and reports how it went.
 * AssignMany stores the addresses. Each button's click handler asks for a warning confirmation and
 * a password, then calls the matching ApplyManySet method. That method disables the button and
 * hands WatchableExA3700.Apply a per-device action and a completion callback. The callback writes
 * a status line to usBottom, re-enables the button and offers a retry popup that resends only to
 * the failed addresses. _syncObject is held while the target list is read and the batch is
 * started, and while the control closes itself.
 */
using LanvoNix.Modbus.A3700;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Basic
{
    [ToolboxItem(false)]
    public partial class ViewEventControl : UserControl, IPollable
    {
        /// <summary>
        /// Setting this to true shows ubClose, whose click removes the control from its parent
        /// panel and disposes it.
        /// </summary>
        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Shared by all three commands: each completed batch increments it once, and the new value
        /// appears as "#n" in the status line.
        /// </summary>
        private int _count = 0;
        private object _syncObject = new object();
        /// <summary>
        /// Replaced rather than changed in place by AssignMany, and used as the target list
        /// whenever a command gets no explicit list.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        private bool _isUserDisposable = false;

        public ViewEventControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns false and keeps the current list when the new list has the same items in the
        /// same order; ["a","b"] against a stored ["b","a"] returns true and replaces it. The list
        /// is copied, so later changes the caller makes to addressList do not change the stored
        /// targets.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new List<string>(addressList);

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
        }

        /// <summary>
        /// ipAddrApply is null for a button press, which means all assigned addresses. A retry
        /// passes only the previous batch's failures.
        /// </summary>
        private void ApplyManySetExternalTrigger(UserButton ub, List<string> ipAddrApply = null)
        {
            Action actHide = () => { ub.Enabled = false; };

            // Runs when the batch finishes, with the elapsed time and the per-address result. The
            // time is formatted with f0, so 1234.6 ms shows as "1235 ms".
            Action<TimeSpan, XBatchResult> actUpdateLabel = (ts, result) =>
            {
                usBottom.Text = string.Format("Set Event | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                ub.Enabled = true;

                if (result.Fail.Count > 0)
                {
                    PanelRetry panelRetry = new PanelRetry();
                    panelRetry.BatchResult = result;

                    FormPopupBox popupRetry = new FormPopupBox();
                    popupRetry.Ctrl = panelRetry;
                    popupRetry.StartPosition = FormStartPosition.CenterParent;

                    // Answering Yes calls this same method with result.Fail, so each retry round
                    // targets only the addresses that failed in the previous round.
                    if (popupRetry.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyManySetExternalTrigger(ub, result.Fail);
                    }
                }
            };

            lock (_syncObject)
            {
                // The ?? operator is needed because the parameter defaults to null.
                List<string> ipAddrTarget = ipAddrApply ?? _lastIPAddress;

                // RunSynchronously finishes actHide before Apply is called, so the button is
                // already disabled when the batch starts and cannot be pressed again until the
                // callback re-enables it.
                new Task(actHide).RunSynchronously();
                WatchableExA3700.Apply(ipAddrTarget, SetLambdaExternalTrigger, actUpdateLabel);
            }
        }

        /// <summary>
        /// Works the same way as ApplyManySetExternalTrigger, but with the "Alarm Clear" status
        /// prefix and the alarm-clear device action.
        /// </summary>
        private void ApplyManySetMeasurementEventAlarmClear(UserButton ub, List<string> ipAddrApply = null)
        {
            Action actHide = () => { ub.Enabled = false; };

            Action<TimeSpan, XBatchResult> actUpdateLabel = (ts, result) =>
            {
                usBottom.Text = string.Format("Alarm Clear | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                ub.Enabled = true;

                if (result.Fail.Count > 0)
                {
                    PanelRetry panelRetry = new PanelRetry();
                    panelRetry.BatchResult = result;

                    FormPopupBox popupRetry = new FormPopupBox();
                    popupRetry.Ctrl = panelRetry;
                    popupRetry.StartPosition = FormStartPosition.CenterParent;

                    if (popupRetry.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyManySetMeasurementEventAlarmClear(ub, result.Fail);
                    }
                }
            };

            lock (_syncObject)
            {
                List<string> ipAddrTarget = ipAddrApply ?? _lastIPAddress;

                new Task(actHide).RunSynchronously();
                WatchableExA3700.Apply(ipAddrTarget, SetLambdaMeasurementEventAlarmClear, actUpdateLabel);
            }
        }

        /// <summary>
        /// Works the same way as ApplyManySetExternalTrigger, but with the "Data Clear" status
        /// prefix and the data-clear device action.
        /// </summary>
        private void ApplyManySetMeasurementEventDataClear(UserButton ub, List<string> ipAddrApply = null)
        {
            Action actHide = () => { ub.Enabled = false; };

            Action<TimeSpan, XBatchResult> actUpdateLabel = (ts, result) =>
            {
                usBottom.Text = string.Format("Data Clear | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                ub.Enabled = true;

                if (result.Fail.Count > 0)
                {
                    PanelRetry panelRetry = new PanelRetry();
                    panelRetry.BatchResult = result;

                    FormPopupBox popupRetry = new FormPopupBox();
                    popupRetry.Ctrl = panelRetry;
                    popupRetry.StartPosition = FormStartPosition.CenterParent;

                    if (popupRetry.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyManySetMeasurementEventDataClear(ub, result.Fail);
                    }
                }
            };

            lock (_syncObject)
            {
                List<string> ipAddrTarget = ipAddrApply ?? _lastIPAddress;

                new Task(actHide).RunSynchronously();
                WatchableExA3700.Apply(ipAddrTarget, SetLambdaMeasurementEventDataClear, actUpdateLabel);
            }
        }

        /// <summary>
        /// Nothing is sent unless the sender is a UserButton, the warning is answered Yes and the
        /// password check returns OK. Any other outcome returns silently.
        /// </summary>
        private void usExternalTrigger_Click(object sender, EventArgs e)
        {
            UserButton ub = sender as UserButton;
            if (ub == null)
                return;

            DialogResult notice = MessageBox2.ShowWarning(true);
            if (notice != DialogResult.Yes)
                return;

            DialogResult password = UserAuthority.CheckPassword();
            if (password != DialogResult.OK)
                return;

            ApplyManySetExternalTrigger(ub);
        }

        private void usEventAlarmClear_Click(object sender, EventArgs e)
        {
            UserButton ub = sender as UserButton;
            if (ub == null)
                return;

            DialogResult notice = MessageBox2.ShowWarning(true);
            if (notice != DialogResult.Yes)
                return;

            DialogResult password = UserAuthority.CheckPassword();
            if (password != DialogResult.OK)
                return;

            ApplyManySetMeasurementEventAlarmClear(ub);
        }

        private void usEventDataClear_Click(object sender, EventArgs e)
        {
            UserButton ub = sender as UserButton;
            if (ub == null)
                return;

            DialogResult notice = MessageBox2.ShowWarning(true);
            if (notice != DialogResult.Yes)
                return;

            DialogResult password = UserAuthority.CheckPassword();
            if (password != DialogResult.OK)
                return;

            ApplyManySetMeasurementEventDataClear(ub);
        }

        /// <summary>
        /// Runs once per target device. The cast throws InvalidCastException if Apply hands over a
        /// client that is not an A3700Device.
        /// </summary>
        private void SetLambdaExternalTrigger(Modbus.ModbusTcpClient d)
        {
            A3700Device dev = (A3700Device)d;

            dev.SetExternalTrigger();
        }

        private void SetLambdaMeasurementEventAlarmClear(Modbus.ModbusTcpClient d)
        {
            A3700Device dev = (A3700Device)d;

            // Both clear actions call UnlockControl before sending the clear command, whereas the
            // trigger action sends its command directly.
            dev.UnlockControl();
            dev.SetMeasurementEventAlarmClear();
        }

        private void SetLambdaMeasurementEventDataClear(Modbus.ModbusTcpClient d)
        {
            A3700Device dev = (A3700Device)d;

            dev.UnlockControl();
            dev.SetMeasurementEventDataClear();
        }

        /// <summary>
        /// The lock keeps removal and disposal from overlapping a command that is reading the
        /// target list. If the parent is not a Panel, the control stays in place and is not
        /// disposed.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                Panel p = Parent as Panel;
                if (p == null)
                    return;

                p.Controls.Remove(this);

                this.Dispose();
            }
        }
    }
}
