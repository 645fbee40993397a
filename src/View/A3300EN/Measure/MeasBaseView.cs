/*
 * A Windows Forms control that shows readings for one device address and refreshes them either on
 * demand or from a one-second timer. The assignment methods keep only the first address, put it in
 * the address box and call GetSharedA3300Data. RefreshMany then passes that address list, _watch
 * and GetLambda to WatchableExA3300E.Refresh. RefreshMany_OnComplete writes a status line and
 * re-enables the reset button. The _isRunning flag and _syncObject keep refreshes from
 * overlapping. Transform and RenewControl start a refresh only when the developer flag or the
 * wiring or aggregation settings change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Modbus.A3300EN.Measured;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3300E;
using LanvoNix.View.A3700N.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300EN.Measure
{
    [ToolboxItem(false)]
    public partial class MeasBaseView : UserControl, IPollableRtu, ITransformAuthority, IReportee<SharedTypeA3300>
    {
        /// <summary>
        /// Setting this value also shows or hides the close button, so the two always match.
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


        private readonly object _syncObject = new object();
        /// <summary>
        /// Count of finished refreshes shown in the status line. It is read before it is
        /// incremented, so the first refresh shows #0.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Set when a refresh starts and cleared by the completion callback. RefreshMany returns at
        /// once while it is set.
        /// </summary>
        private bool _isRunning;
        /// <summary>
        /// Holds at most one address. New addresses are compared with it so the same one is not
        /// loaded twice.
        /// </summary>
        private List<string> _lastDeviceAddress = new List<string>();
        private WiringMode? _wiringMode = WiringMode.Wiring_3P4W;
        private AggregationSource _lastAggr = AggregationSource.Aggregation1;

        /// <summary>
        /// IsDevelop starts false and is changed only by Transform.
        /// </summary>
        private readonly ProviderSinglePf _convPowerFactor = new ProviderSinglePf { IsDevelop = false };
        private readonly MeasBaseWatch _watch = new MeasBaseWatch();
        private readonly ProviderDateTimeUtcForA3700N _providerUtc = new ProviderDateTimeUtcForA3700N("HH:mm:ss.fff");
        /// <summary>
        /// The interval is 1000 ms. The constructor turns the timer on only if the auto-refresh box
        /// is checked.
        /// </summary>
        private readonly System.Timers.Timer _timer = new System.Timers.Timer(1000d);

        private IContainer components = null;

        private UserMenuTitle usTop;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserShape userShape3;
        private UserTextBox usDeviceAddress;
        private UserPanelTrail pBottom;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private UserTextBox utbIndex;
        private UserTextBox utbAggr;
        private UserLabel userShapeSplit1;
        private Panel pMain;
        private UserGroupPanel usTitleEnergy;
        private UserLabelQuintuple userLabelQuintuple12;
        private UserLabelQuintuple ulQEN;
        private UserLabelQuintuple ulQEP;
        private UserLabelQuintuple ulPED;
        private UserLabelQuintuple ulPER;
        private UserLabelQuintuple userLabelQuintuple10;
        private UserLabelQuintuple ulSE;
        private UserLabelQuintuple ulPNetE;
        private UserLabelQuintuple ulPSumE;
        private UserGroupPanel userGroupPanel1;
        private UserLabelQuintuple userLabelQuintuple5;
        private UserLabelQuintuple ulIDemand;
        private UserLabelQuintuple ulSDemand;
        private UserLabelQuintuple ulQDemand;
        private UserLabelQuintuple ulPDemand;
        private UserLabelQuintuple userLabelQuintuple9;
        private UserGroupPanel usTitlePower;
        private UserLabelQuintuple userLabelQuintuple3;
        private UserLabelQuintuple ulQ;
        private UserLabelQuintuple ulPf;
        private UserLabelQuintuple ulPfState;
        private UserLabelQuintuple ulS;
        private UserLabelQuintuple ulP;
        private UserGroupPanel usTitleCurrent;
        private UserLabelQuintuple ulResidualCurrent;
        private UserLabelQuintuple userLabelQuintuple1;
        private UserLabelQuintuple ulI;
        private UserLabelQuintuple ulIFund;
        private UserLabelQuintuple ulIAngle;
        private UserLabelQuintuple ulIThd;
        private UserLabelQuintuple ulCrest;
        private UserLabelQuintuple ulITdd;
        private UserLabelQuintuple ulK;
        private UserMenuTitle usTopMax;
        private UserGroupPanel usTitleVLN;
        private UserLabelQuintuple ulResidualVoltage;
        private UserLabelQuintuple ulVLNHeader1;
        private UserLabelQuintuple ulVFundLN;
        private UserLabelQuintuple ulVPhasorAngle;
        private UserLabelQuintuple ulVThdLN;
        private UserLabelQuintuple ulVLN;
        private UserLabelQuintuple ulPhSq;
        private UserLabelQuintuple ulTemp;
        private UserLabelQuintuple ulFreq;
        private UserLabelQuintuple ulVLLHeader1;
        private UserLabelQuintuple ulVLL;
        private UserLabelQuintuple ulIUnbalance;
        private UserLabelQuintuple ulVLLHeader3;
        private UserLabelQuintuple ulVLNUnbalance;
        private UserLabelQuintuple ulVLNHeader3;
        private UserLabelQuintuple ulVPhasorImage;
        private UserLabelQuintuple ulVPhasorReal;
        private UserLabelQuintuple ulIPhasorImage;
        private UserLabelQuintuple ulIPhasorReal;
        private UserLabelQuintuple userLabelQuintuple4;
        private UserShape usSubSwell;
        private UserShape userShape2;
        private UserLabelQuintuple userLabelQuintuple6;
        private UserLabelQuintuple ulQNetE;
        private UserLabelQuintuple ulQSumE;
        private UserShape userShape4;
        private UserLabelQuintuple uslqWiringMode;


        public MeasBaseView()
        {
            InitializeComponent();
            InitializeBindings();
            this.SetStyleRoundedBorder(pMain, _ConstantsMeas.Boarder);

            _isRunning = false;

            // While auto refresh is on, the timer is enabled and pAuto is disabled. Both follow
            // the checkbox's state at construction.
            _timer.Elapsed += Timer_Elapsed;
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The timer is disposed with the window handle, so it stops ticking once the control's
            // window is gone.
            _timer?.Dispose();
            base.OnHandleDestroyed(e);
        }


        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            // Null or empty input clears the address box and returns false. The same address as
            // the stored one also returns false, with no reload. The deviceAddresses argument is
            // not read.
            if (deviceAddress == null || deviceAddress == string.Empty)
            {
                usDeviceAddress.Text = string.Empty;
                return false;
            }

            if (deviceAddress.Equals(_lastDeviceAddress.FirstOrDefault()))
                return false;

            _lastDeviceAddress = (new[] { deviceAddress }).ToList();

            var aa = _lastDeviceAddress.FirstOrDefault();
            usDeviceAddress.Text = aa;
            GetSharedA3300Data();
            return true;
        }


        public void AssignMany(List<string> deviceAddresses)
        {
            // The lists are compared with SequenceEqual on their first elements. An empty list
            // equals an empty stored list, so nothing happens. If the new list is empty and the
            // stored one is not, the stored list becomes empty and the box is set to null.
            var first = deviceAddresses.Take(1);
            if (first.SequenceEqual(_lastDeviceAddress))
                return;
            _lastDeviceAddress = deviceAddresses.Take(1).ToList();
            var aa = _lastDeviceAddress.FirstOrDefault();
            usDeviceAddress.Text = aa;
            GetSharedA3300Data();
        }


        /// <summary>
        /// Intentionally empty; applying values is not supported by this view.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        { }


        public void RefreshMany()
        {
            if (_isRunning)
                return;

            lock (_syncObject)
            {
                // RunSynchronously sets the flag and disables reset before Refresh starts. A
                // second call that arrives during the refresh therefore sees _isRunning and
                // returns.
                new Task(() => { _isRunning = true; ubReset.Enabled = false; }).RunSynchronously();

                WatchableExA3300E.Refresh(
                    _lastDeviceAddress,
                    _watch,
                    GetLambda,
                    RefreshMany_OnComplete);
            }
        }

        private void RefreshMany_OnComplete(TimeSpan ts)
        {
            // A completion that arrives after the control is disposed is ignored, so disposed
            // controls are not touched.
            if (IsDisposed)
                return;

            AResult.Try(Application.DoEvents);
            // Example: the third completion with ts of 12.6 ms shows "#2" and "13 ms", because
            // "f0" rounds. The count then becomes 3.
            usBottom.Text = @"Refresh | #" + _count++ + @" | " + DateTime.Now.ToString("HH:mm:ss") + @" | " + ts.TotalMilliseconds.ToString("f0") + @" ms";
            ubReset.Enabled = true;
            // Clearing the flag last lets the next RefreshMany proceed.
            _isRunning = false;
        }


        public void Transform(bool authAdmin, bool authDeveloper)
        {
            // Only authDeveloper affects the view, and authAdmin is ignored. If the flag is
            // unchanged, nothing is redone.
            if (_convPowerFactor.IsDevelop == authDeveloper)
                return;

            _convPowerFactor.IsDevelop = authDeveloper;

            // While the timer is running, no immediate refresh is made here. Otherwise the call is
            // marshalled to the UI thread with Invoke when needed.
            if (_timer.Enabled)
                return;

            if (InvokeRequired)
                Invoke(new Action(RefreshMany));
            else
                RefreshMany();
        }


        public void RenewControl(List<string> ipAddresses, SharedTypeA3300 sharedDataType)
        {
            // The view continues only if the flags include WiringMode or Aggregation. For example,
            // WiringMode together with any other flag proceeds, while other flags alone return.
            if (!(sharedDataType.HasFlag(SharedTypeA3300.WiringMode) || sharedDataType.HasFlag(SharedTypeA3300.Aggregation)))
                return;

            GetSharedA3300Data();
            RefreshMany();
        }
    }
}
