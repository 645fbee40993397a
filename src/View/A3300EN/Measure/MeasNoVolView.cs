/*
 * A WinForms user control that shows min/max readings for one device address and rereads them on
 * request or from a one-second timer. AssignMany stores only the first address in
 * _lastDeviceAddress and shows it in usDeviceAddress. RefreshMany passes that list and the _watch
 * model to WatchableExA3300E.Refresh together with GetLambda and RefreshMany_OnComplete. While a
 * read is pending, _isRunning is true and ubReset is disabled; the completion callback clears both
 * and writes a status line. Transform updates the power-factor converter's developer flag and
 * refreshes once if the timer is off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using LanvoNix.Modbus.A3300EN;
using LanvoNix.Modbus.A3300EN.Measured;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3300E;
using LanvoNix.View.A3700N.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300EN.Measure
{
    [ToolboxItem(false)]
    public partial class MeasNoVolView : UserControl, IPollableRtu, ITransformAuthority
    {
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // Setting the flag also shows or hides the close button, so the two always change
            // together.
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        /// <summary> เพื่อบ่งบอกว่ากำลังใช้งานอยู่ </summary>
        private bool _isRunning;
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
        private Panel pMain;
        private UserLabelQuintuple ulPf_Min;
        private UserLabelQuintuple userLabelQuintuple10;
        private UserLabelQuintuple ulQ_Min;
        private UserLabelQuintuple ulS_Min;
        private UserLabelQuintuple ulP_Min;
        private UserGroupPanel usTitlePower_Max;
        private UserLabelQuintuple userLabelQuintuple9;
        private UserLabelQuintuple ulQ_Max;
        private UserLabelQuintuple ulPf_Max;
        private UserLabelQuintuple ulS_Max;
        private UserLabelQuintuple ulP_Max;
        private UserLabelQuintuple ulIResidual_Min;
        private UserLabelQuintuple ulI_Min;
        private UserGroupPanel usTitleCurrent_Max;
        private UserLabelQuintuple ulIResidual_Max;
        private UserLabelQuintuple userLabelQuintuple13;
        private UserLabelQuintuple ulI_Max;
        private UserLabelQuintuple ulIThd_Max;
        private UserLabelQuintuple ulITdd_Max;
        private UserLabelQuintuple ulK_Max;
        private UserLabelQuintuple ulIUnbalance_Max;
        private UserLabelQuintuple ulFreq_Min;
        private UserGroupPanel usTitleOther_Max;
        private UserLabelQuintuple ulTemp_Max;
        private UserLabelQuintuple ulFreq_Max;
        private UserLabelQuintuple userLabelQuintuple12;
        private UserLabelQuintuple ulVLL_Min;
        private UserLabelQuintuple ulVLLHeader1;
        private UserLabelQuintuple ulVLL_Max;
        private UserLabelQuintuple ulVLNResidual_Min;
        private UserLabelQuintuple userLabelQuintuple11;
        private UserLabelQuintuple ulVLN_Min;
        private UserGroupPanel usTitleVLN_Max;
        private UserLabelQuintuple ulVLNResidual_Max;
        private UserLabelQuintuple ulVLNHeader1;
        private UserLabelQuintuple ulVFundLNThd_Max;
        private UserLabelQuintuple ulVLNUnbalance_Max;
        private UserLabelQuintuple ulVLN_Max;
        private UserMenuTitle usTopMax;
        private UserLabelQuintuple ulPfStatus_Min;
        private UserLabelQuintuple ulPfStatus_Max;
        private UserLabelQuintuple userLabelQuintuple3;
        private UserLabelQuintuple userLabelQuintuple15;
        private UserLabelQuintuple ulIDemand_Max;
        private UserLabelQuintuple ulPDemand_Max;
        private UserLabelQuintuple ulQDemand_Max;
        private UserLabelQuintuple ulSDemand_Max;
        private UserLabelQuintuple userLabelQuintuple1;
        private UserLabelQuintuple userLabelQuintuple4;
        private UserLabelQuintuple userLabelQuintuple2;
        private UserLabelQuintuple userLabelQuintuple5;
        private UserLabelQuintuple userLabelQuintuple6;
        private UserLabelQuintuple userLabelQuintuple7;
        private UserLabelQuintuple userLabelQuintuple8;
        private UserLabelQuintuple ulCrest_Max;
        private UserShape userShape1;
        private UserShape usSubSwell;
        private UserShape userShape4;
        private UserShape userShape2;
        private UserShape userShape8;
        private UserShape userShape7;
        private UserShape userShape5;
        private UserShape userShape6;

        /// <summary>
        /// Held while RefreshMany marks the view busy and starts the read.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary> จำนวนหารเรียกข้อมูลซ้ำๆ (ต้องเรียกไม่ได้ตลอดเวลา เป็นตัว Register ช้าๆ) </summary>
        private int _count = 0;
        /// <summary> สามารถ Dispose ได้ด้วยหรือไม่เมื่อถูก Child </summary>
        private bool _isUserDisposable = false;
        /// <summary> เก็บ DeviceAddress เก่า </summary>
        private List<string> _lastDeviceAddress = new List<string>();
        /// <summary> Convert PowerFactor ตามประเภท </summary>
        private readonly ProviderSinglePf _convPowerFactor = new ProviderSinglePf { IsDevelop = false };
        /// <summary> watchable item (Model) </summary>
        private readonly MeasNoVolWatch _watch = new MeasNoVolWatch();
        /// <summary>
        /// The provider formats times as HH:mm:ss.fff; its second argument is passed as null.
        /// </summary>
        private readonly ProviderDateTimeUtcForA3700N _providerUtc = new ProviderDateTimeUtcForA3700N("HH:mm:ss.fff", null);
        /// <summary>
        /// The interval is 1000 ms; Elapsed is wired to Timer_Elapsed in the constructor.
        /// </summary>
        private readonly System.Timers.Timer _timer = new System.Timers.Timer(1000.0);
        private IContainer components = null;

        public MeasNoVolView()
        {
            InitializeComponent();
            // Bindings are set up after InitializeComponent because the controls they touch must
            // already exist.
            InitializeBindings();

            // All four draw flags are false, so no border side is drawn.
            pMain.SetStyleRoundedBorder(_ConstantsMeas.Boarder, drawLeft: false, drawTop: false, drawRight: false, drawBottom: false);

            _isRunning = false;
            _timer.Elapsed += Timer_Elapsed;
            // The auto-refresh checkbox's initial state decides whether the timer starts; pAuto is
            // enabled only while auto refresh is off.
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The timer is disposed together with the handle so that Elapsed does not keep firing
            // for a control whose window is gone.
            if (_timer != null) _timer.Dispose();
            base.OnHandleDestroyed(e);
        }

        #region ...State Management...

        /// <summary> ตรวจสอบ DeviceAddress ที่ถูกส่งเข้ามาว่าเปลี่ยนหรือไม่ </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            // A null or empty address clears the textbox and returns false, leaving
            // _lastDeviceAddress unchanged.
            if (deviceAddress == null || deviceAddress == String.Empty)
            {
                usDeviceAddress.Text = String.Empty;
                return false;
            }
            else if (deviceAddress.Equals(_lastDeviceAddress.FirstOrDefault())) return false;

            // The list is replaced, not appended to: assigning "7" returns true, and assigning "7"
            // again returns false because it equals the stored first entry.
            _lastDeviceAddress = new List<string> { deviceAddress };

            var selectedItem = _lastDeviceAddress.FirstOrDefault();
            usDeviceAddress.Text = selectedItem;
            return true;
        }
        public void AssignMany(List<string> deviceAddresses)
        {
            // Only the first address counts: ["3","5"] becomes ["3"], and if ["3"] is already
            // stored the method returns without touching the textbox. An empty input stores an
            // empty list and sets the text to null.
            var newChannel = deviceAddresses.Take(1);
            if (newChannel.SequenceEqual(_lastDeviceAddress)) return;

            _lastDeviceAddress = new List<string>(deviceAddresses.Take(1));

            var selectedItem = _lastDeviceAddress.FirstOrDefault();
            usDeviceAddress.Text = selectedItem;
        }

        /// <summary> Validate/Logic all components </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            /* NOTHING. */
        }

        #endregion ------------------------------

        #region ...Relate function...

        #region ...Refresh...

        /// <summary> Read all registers and Assign many-channel model to current view components. </summary>
        public void RefreshMany()
        {
            // Returns at once while an earlier read has not yet reached RefreshMany_OnComplete, so
            // reads never overlap.
            if (_isRunning) return;
            lock (_syncObject)
            {
                // RunSynchronously runs this on the calling thread before the read starts, so the
                // busy flag is set and the reset button disabled first.
                new Task(() =>
                {
                    _isRunning = true; ubReset.Enabled = false;
                }).RunSynchronously();

                // The read receives the address list, the model to fill, the GetLambda callback,
                // and a completion handler that gets the elapsed TimeSpan.
                WatchableExA3300E.Refresh(_lastDeviceAddress, _watch, GetLambda, RefreshMany_OnComplete);
            }
        }
        /// <summary>
        /// ถ้าไม่ได้อยู่ระหว่างทำงาน และไม่ Dispose ส่งคืน State ไปตรง Loop พอดีว่าเป็น Worker เลยส่งแค่ State ไม่ได้ส่ง Error
        /// </summary>
        private void RefreshMany_OnComplete(TimeSpan ts)
        {
            // After disposal the UI is left alone, and _isRunning stays true.
            if (IsDisposed) return;
            /* หน่วงเวลาเล็กน้อย */
            AResult.Try(System.Windows.Forms.Application.DoEvents);

            // กดแล้ว Refresh ด้วย..
            usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms"
                , _count++, DateTime.Now, ts.TotalMilliseconds);
            ubReset.Enabled = true;
            // Clearing the flag last lets the next RefreshMany call proceed.
            _isRunning = false;
        }
        #endregion ----------------------------

        #region ...Authenticate...
        public void Transform(bool authAdmin, bool authDeveloper)
        {
            // Nothing happens unless the developer flag actually changes.
            if (_convPowerFactor.IsDevelop == authDeveloper) return;
            _convPowerFactor.IsDevelop = authDeveloper;
            // While the timer is enabled, no extra refresh is started here.
            if (_timer.Enabled) return;
            // RefreshMany touches controls, so a call from another thread is marshalled to the UI
            // thread with Invoke.
            if (InvokeRequired) Invoke((Action)RefreshMany);
            else RefreshMany();
        }
        #endregion ----------------------------

        #endregion ------------------------------
    }
}
