/*
 * Shows maximum and minimum measurements read over Modbus RTU from one device address, as rows of
 * label cells grouped into Voltage, Current, Power and Demand panels. The constructor builds the
 * layout, then binds each field of a MeasPeakWatch to one cell, then arms a one-second timer from
 * the auto-polling checkbox. A refresh can come from the timer, the Refresh button or an authority
 * change. Each one goes through RefreshMany, which sets a busy flag and passes the stored address,
 * the watch and the device-reading callback to WatchableExA3300E.Refresh. RefreshMany_OnComplete
 * writes the status line and clears the flag, which allows the next refresh to start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Modbus.A3300EN.Measured;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3300E;
using LanvoNix.View.A3700N.Measure;
using LanvoNix.View.Parsers;
using IContainer = System.ComponentModel.IContainer;
using Timer = System.Timers.Timer;
namespace LanvoNix.View.A3300EN.Measure
{
    [ToolboxItem(false)]
    public class MeasPeakView : UserControl, IPollableRtu, ITransformAuthority
    {
        /// <summary>
        /// Also shows or hides the close button. The designer starts ubClose hidden, so the button
        /// appears only after this is set to true.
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
        /// Busy flag. RefreshMany sets it and RefreshMany_OnComplete clears it. While it is set,
        /// timer ticks and further RefreshMany calls are dropped rather than queued.
        /// </summary>
        private bool _isRunning;

        private UserMenuTitle usTop;

        private UserSideDock usLeft;
        private UserSideDock usRight;

        /// <summary>
        /// Lock shared by RefreshMany and UbClose_Click, so that starting a refresh and removing
        /// and disposing the control never overlap.
        /// </summary>
        private readonly object _syncObject = new object();

        private UserButtonExit ubClose;
        private UserShape userShape3;
        private UserTextBox usDeviceAddress;
        private UserPanelTrail pBottom;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private UserButtonTrail ubReset;
        private UserShape usBottom;

        /// <summary>
        /// Refresh counter shown in the status line. It is post-incremented, so the first completed
        /// refresh shows #0.
        /// </summary>
        private int _count = 0;

        private bool _isUserDisposable = false;
        /// <summary>
        /// Holds at most one address, because both AssignMany overloads keep only the first. It is
        /// the target list handed to WatchableExA3300E.Refresh and starts empty.
        /// </summary>
        private List<string> _lastDeviceAddress = new List<string>();
        /// <summary>
        /// Display provider attached only to the eight power-factor cells. Transform flips its
        /// IsDevelop flag to change how those cells are rendered.
        /// </summary>
        private readonly ProviderSinglePf _convPowerFactor = new ProviderSinglePf {IsDevelop = false};
        /// <summary>
        /// Value holder that WatchableExA3300E.Refresh fills and that every binding in
        /// InitializeBindings reads from.
        /// </summary>
        private readonly MeasPeakWatch _watch = new MeasPeakWatch();
        private readonly ProviderDateTimeUtcForA3700N _providerUtc = new ProviderDateTimeUtcForA3700N("HH:mm:ss.fff");
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread, which is
        /// why Timer_Elapsed marshals through BeginInvoke. The 1000 ms interval matches the
        /// checkbox caption.
        /// </summary>
        private readonly Timer _timer = new Timer(1000.0);

        /// <summary>
        /// InitializeComponent must run before InitializeBindings, because the bindings take the
        /// label controls it creates. With them swapped, every binding would receive a null target.
        /// </summary>
        public MeasPeakView()
        {
            InitializeComponent();
            InitializeBindings();

            pMain.SetStyleRoundedBorder(_ConstantsMeas.Boarder);

            _isRunning = false;
            _timer.Elapsed += Timer_Elapsed;
            // The designer checks cbAutoRefresh, so polling starts at construction. Ticks that
            // arrive before the window handle exists are ignored in Timer_Elapsed.
            _timer.Enabled = cbAutoRefresh.Checked;
            // The manual Refresh button sits inside pAuto, so it can only be used while auto
            // polling is off.
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Disposes the timer as soon as the handle goes away, so no tick tries to marshal onto a
        /// destroyed window. Dispose(bool) also disposes it later.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (_timer != null)
                _timer.Dispose();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Returns true only when the address actually changes. Null or empty input clears the text
        /// box and returns false, but leaves the stored address in place, so refreshes keep going
        /// to the old device. For example, if "10" is stored, "10" returns false, while "11" stores
        /// ["11"], shows it and returns true.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (deviceAddress == null || deviceAddress == string.Empty)
            {
                usDeviceAddress.Text = string.Empty;
                return false;
            }

            if (deviceAddress.Equals(_lastDeviceAddress.FirstOrDefault()))
                return false;

            _lastDeviceAddress = new List<string> {deviceAddress};

            string ip = _lastDeviceAddress.FirstOrDefault();

            usDeviceAddress.Text = ip;

            return true;
        }

        /// <summary>
        /// Compares only the first element of the incoming list with the stored list. An empty
        /// input while nothing is stored matches and returns at once. Any other empty input clears
        /// the stored list and sets the text box to null. deviceAddresses must not be null, because
        /// Take throws on a null source.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            if (deviceAddresses.Take(1).SequenceEqual(_lastDeviceAddress))
                return;

            _lastDeviceAddress = new List<string>(deviceAddresses.Take(1));

            string ip = _lastDeviceAddress.FirstOrDefault();

            usDeviceAddress.Text = ip;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Refuses to start while a refresh is running. The lock serializes callers against each
        /// other and against UbClose_Click.
        /// </summary>
        public void RefreshMany()
        {
            if (_isRunning)
                return;

            lock (_syncObject)
            {
                // RunSynchronously runs this body on the calling thread before the next statement,
                // so the flag is set and the button is disabled before the read begins. That stops
                // a button click from queuing a second refresh.
                new Task(() =>
                             {
                                 _isRunning = true;
                                 ubReset.Enabled = false;
                             }).RunSynchronously();

                // GetLambda is the per-device reader and RefreshMany_OnComplete receives the
                // elapsed time. The busy flag stays set until that callback runs.
                WatchableExA3300E.Refresh(
                    _lastDeviceAddress,
                    _watch,
                    GetLambda,
                    RefreshMany_OnComplete);
            }
        }

        /// <summary>
        /// Completion handler for WatchableExA3300E.Refresh. It returns early if the control was
        /// disposed meanwhile, for example after the close button, so it never touches disposed
        /// controls.
        /// </summary>
        private void RefreshMany_OnComplete(TimeSpan ts)
        {
            if (IsDisposed)
                return;

            // Lets pending UI messages run, such as repaints of cells the refresh updated, before
            // the status line changes. AResult.Try wraps the call, and its second argument is
            // false.
            AResult.Try(() => Application.DoEvents(), false);

            // ReSharper disable once UseStringInterpolation
            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count++, DateTime.Now, ts.TotalMilliseconds);

            ubReset.Enabled = true;

            // The flag is cleared last, so a timer tick can only start a new refresh after the
            // status line and button state are up to date.
            _isRunning = false;
        }

        /// <summary>
        /// Only authDeveloper is used. An unchanged value is a no-op. A changed value updates the
        /// power-factor provider and triggers a refresh, except while the timer is polling, because
        /// the next tick re-reads within a second anyway.
        /// </summary>
        public void Transform(bool authAdmin, bool authDeveloper)
        {
            if (_convPowerFactor.IsDevelop == authDeveloper)
                return;

            _convPowerFactor.IsDevelop = authDeveloper;

            if (_timer.Enabled)
                return;

            // Invoke blocks the caller until RefreshMany has run on the UI thread, unlike the
            // fire-and-forget BeginInvoke in Timer_Elapsed.
            if (InvokeRequired)
                Invoke(new Action(RefreshMany));
            else
                RefreshMany();
        }

        /// <summary>
        /// Maps each watch field to one column of a label row: Text1 to Text3 for phases A, B and C
        /// or pairs AB, BC and CA, and Text4 for the average or total. Single-value rows such as
        /// frequency, residual voltage, residual current and temperature use Text1 only. Only
        /// power-factor rows pass a provider; the rest pass null.
        /// </summary>
        private void InitializeBindings()
        {
            BizBinding.AddBindings(_watch.Voltage_LL_AB_Max, f => f.Text1, ulVLL_Max, null);
            BizBinding.AddBindings(_watch.Voltage_LL_BC_Max, f => f.Text2, ulVLL_Max, null);
            BizBinding.AddBindings(_watch.Voltage_LL_CA_Max, f => f.Text3, ulVLL_Max, null);
            BizBinding.AddBindings(_watch.Voltage_LL_Average_Max, f => f.Text4, ulVLL_Max, null);

            BizBinding.AddBindings(_watch.Voltage_LN_A_Max, f => f.Text1, ulVLN_Max, null);
            BizBinding.AddBindings(_watch.Voltage_LN_B_Max, f => f.Text2, ulVLN_Max, null);
            BizBinding.AddBindings(_watch.Voltage_LN_C_Max, f => f.Text3, ulVLN_Max, null);
            BizBinding.AddBindings(_watch.Voltage_LN_Average_Max, f => f.Text4, ulVLN_Max, null);

            BizBinding.AddBindings(_watch.Voltage_THD_A_Max, f => f.Text1, ulVFundLNThd_Max, null);
            BizBinding.AddBindings(_watch.Voltage_THD_B_Max, f => f.Text2, ulVFundLNThd_Max, null);
            BizBinding.AddBindings(_watch.Voltage_THD_C_Max, f => f.Text3, ulVFundLNThd_Max, null);

            BizBinding.AddBindings(_watch.Voltage_LN_Unbalance_Max, f => f.Text1, ulVLNUnbalance_Max, null);
            BizBinding.AddBindings(_watch.Voltage_LL_Unbalance_Max, f => f.Text2, ulVLNUnbalance_Max, null);
            BizBinding.AddBindings(_watch.Voltage_U0_Unbalance_Max, f => f.Text3, ulVLNUnbalance_Max, null);
            BizBinding.AddBindings(_watch.Voltage_U2_Unbalance_Max, f => f.Text4, ulVLNUnbalance_Max, null);

            BizBinding.AddBindings(_watch.Frequency_Max, f => f.Text1, ulFreq_Max, null);
            BizBinding.AddBindings(_watch.ResidualVoltage_Max, f => f.Text1, ulVLNResidual_Max, null);

            BizBinding.AddBindings(_watch.Voltage_LL_AB_Min, f => f.Text1, ulVLL_Min, null);
            BizBinding.AddBindings(_watch.Voltage_LL_BC_Min, f => f.Text2, ulVLL_Min, null);
            BizBinding.AddBindings(_watch.Voltage_LL_CA_Min, f => f.Text3, ulVLL_Min, null);
            BizBinding.AddBindings(_watch.Voltage_LL_Average_Min, f => f.Text4, ulVLL_Min, null);

            BizBinding.AddBindings(_watch.Voltage_LN_A_Min, f => f.Text1, ulVLN_Min, null);
            BizBinding.AddBindings(_watch.Voltage_LN_B_Min, f => f.Text2, ulVLN_Min, null);
            BizBinding.AddBindings(_watch.Voltage_LN_C_Min, f => f.Text3, ulVLN_Min, null);
            BizBinding.AddBindings(_watch.Voltage_LN_Average_Min, f => f.Text4, ulVLN_Min, null);

            BizBinding.AddBindings(_watch.Frequency_Min, f => f.Text1, ulFreq_Min, null);
            BizBinding.AddBindings(_watch.ResidualVoltage_Min, f => f.Text1, ulVLNResidual_Min, null);


            BizBinding.AddBindings(_watch.Current_A_Max, f => f.Text1, ulI_Max, null);
            BizBinding.AddBindings(_watch.Current_B_Max, f => f.Text2, ulI_Max, null);
            BizBinding.AddBindings(_watch.Current_C_Max, f => f.Text3, ulI_Max, null);
            BizBinding.AddBindings(_watch.Current_Average_Max, f => f.Text4, ulI_Max, null);

            BizBinding.AddBindings(_watch.Demand_Current_A_Max, f => f.Text1, ulIDemand_Max, null);
            BizBinding.AddBindings(_watch.Demand_Current_B_Max, f => f.Text2, ulIDemand_Max, null);
            BizBinding.AddBindings(_watch.Demand_Current_C_Max, f => f.Text3, ulIDemand_Max, null);
            BizBinding.AddBindings(_watch.Demand_Current_Average_Max, f => f.Text4, ulIDemand_Max, null);

            BizBinding.AddBindings(_watch.Current_THD_A_Max, f => f.Text1, ulIThd_Max, null);
            BizBinding.AddBindings(_watch.Current_THD_B_Max, f => f.Text2, ulIThd_Max, null);
            BizBinding.AddBindings(_watch.Current_THD_C_Max, f => f.Text3, ulIThd_Max, null);

            BizBinding.AddBindings(_watch.Current_TDD_A_Max, f => f.Text1, ulITdd_Max, null);
            BizBinding.AddBindings(_watch.Current_TDD_B_Max, f => f.Text2, ulITdd_Max, null);
            BizBinding.AddBindings(_watch.Current_TDD_C_Max, f => f.Text3, ulITdd_Max, null);

            BizBinding.AddBindings(_watch.Crest_Factor_A_Max, f => f.Text1, ulCrest_Max, null);
            BizBinding.AddBindings(_watch.Crest_Factor_B_Max, f => f.Text2, ulCrest_Max, null);
            BizBinding.AddBindings(_watch.Crest_Factor_C_Max, f => f.Text3, ulCrest_Max, null);

            BizBinding.AddBindings(_watch.K_Factor_A_Max, f => f.Text1, ulK_Max, null);
            BizBinding.AddBindings(_watch.K_Factor_B_Max, f => f.Text2, ulK_Max, null);
            BizBinding.AddBindings(_watch.K_Factor_C_Max, f => f.Text3, ulK_Max, null);

            BizBinding.AddBindings(_watch.Current_Unbalance_Max, f => f.Text1, ulIUnbalance_Max, null);
            BizBinding.AddBindings(_watch.Current_U0_Unbalance_Max, f => f.Text2, ulIUnbalance_Max, null);
            BizBinding.AddBindings(_watch.Current_U2_Unbalance_Max, f => f.Text3, ulIUnbalance_Max, null);

            BizBinding.AddBindings(_watch.ResidualCurrent_Max, f => f.Text1, ulIResidual_Max, null);

            BizBinding.AddBindings(_watch.Current_A_Min, f => f.Text1, ulI_Min, null);
            BizBinding.AddBindings(_watch.Current_B_Min, f => f.Text2, ulI_Min, null);
            BizBinding.AddBindings(_watch.Current_C_Min, f => f.Text3, ulI_Min, null);
            BizBinding.AddBindings(_watch.Current_Average_Min, f => f.Text4, ulI_Min, null);

            BizBinding.AddBindings(_watch.ResidualCurrent_Min, f => f.Text1, ulIResidual_Min, null);


            BizBinding.AddBindings(_watch.KW_A_Max, f => f.Text1, ulP_Max, null);
            BizBinding.AddBindings(_watch.KW_B_Max, f => f.Text2, ulP_Max, null);
            BizBinding.AddBindings(_watch.KW_C_Max, f => f.Text3, ulP_Max, null);
            BizBinding.AddBindings(_watch.KW_Total_Max, f => f.Text4, ulP_Max, null);

            BizBinding.AddBindings(_watch.KVAR_A_Max, f => f.Text1, ulQ_Max, null);
            BizBinding.AddBindings(_watch.KVAR_B_Max, f => f.Text2, ulQ_Max, null);
            BizBinding.AddBindings(_watch.KVAR_C_Max, f => f.Text3, ulQ_Max, null);
            BizBinding.AddBindings(_watch.KVAR_Total_Max, f => f.Text4, ulQ_Max, null);

            BizBinding.AddBindings(_watch.KVA_A_Max, f => f.Text1, ulS_Max, null);
            BizBinding.AddBindings(_watch.KVA_B_Max, f => f.Text2, ulS_Max, null);
            BizBinding.AddBindings(_watch.KVA_C_Max, f => f.Text3, ulS_Max, null);
            BizBinding.AddBindings(_watch.KVA_Total_Max, f => f.Text4, ulS_Max, null);

            // Power-factor cells render through _convPowerFactor, so a Transform call changes how
            // they appear on the next refresh.
            BizBinding.AddBindings(_watch.Power_Factor_A_Max, f => f.Text1, ulPf_Max, _convPowerFactor);
            BizBinding.AddBindings(_watch.Power_Factor_B_Max, f => f.Text2, ulPf_Max, _convPowerFactor);
            BizBinding.AddBindings(_watch.Power_Factor_C_Max, f => f.Text3, ulPf_Max, _convPowerFactor);
            BizBinding.AddBindings(_watch.Power_Factor_Total_Max, f => f.Text4, ulPf_Max, _convPowerFactor);

            BizBinding.AddBindings(_watch.Phase_Angle_A_Max, f => f.Text1, ulPfStatus_Max, null);
            BizBinding.AddBindings(_watch.Phase_Angle_B_Max, f => f.Text2, ulPfStatus_Max, null);
            BizBinding.AddBindings(_watch.Phase_Angle_C_Max, f => f.Text3, ulPfStatus_Max, null);
            BizBinding.AddBindings(_watch.Phase_Angle_Total_Max, f => f.Text4, ulPfStatus_Max, null);

            BizBinding.AddBindings(_watch.Temperature_Max, f => f.Text1, ulTemp_Max, null);


            BizBinding.AddBindings(_watch.Demand_KW_A_Max, f => f.Text1, ulPDemand_Max, null);
            BizBinding.AddBindings(_watch.Demand_KW_B_Max, f => f.Text2, ulPDemand_Max, null);
            BizBinding.AddBindings(_watch.Demand_KW_C_Max, f => f.Text3, ulPDemand_Max, null);
            BizBinding.AddBindings(_watch.Demand_KW_Total_Max, f => f.Text4, ulPDemand_Max, null);

            BizBinding.AddBindings(_watch.Demand_KVAR_A_Max, f => f.Text1, ulQDemand_Max, null);
            BizBinding.AddBindings(_watch.Demand_KVAR_B_Max, f => f.Text2, ulQDemand_Max, null);
            BizBinding.AddBindings(_watch.Demand_KVAR_C_Max, f => f.Text3, ulQDemand_Max, null);
            BizBinding.AddBindings(_watch.Demand_KVAR_Total_Max, f => f.Text4, ulQDemand_Max, null);

            BizBinding.AddBindings(_watch.Demand_KVA_A_Max, f => f.Text1, ulSDemand_Max, null);
            BizBinding.AddBindings(_watch.Demand_KVA_B_Max, f => f.Text2, ulSDemand_Max, null);
            BizBinding.AddBindings(_watch.Demand_KVA_C_Max, f => f.Text3, ulSDemand_Max, null);
            BizBinding.AddBindings(_watch.Demand_KVA_Total_Max, f => f.Text4, ulSDemand_Max, null);


            BizBinding.AddBindings(_watch.KW_A_Min, f => f.Text1, ulP_Min, null);
            BizBinding.AddBindings(_watch.KW_B_Min, f => f.Text2, ulP_Min, null);
            BizBinding.AddBindings(_watch.KW_C_Min, f => f.Text3, ulP_Min, null);
            BizBinding.AddBindings(_watch.KW_Total_Min, f => f.Text4, ulP_Min, null);

            BizBinding.AddBindings(_watch.KVAR_A_Min, f => f.Text1, ulQ_Min, null);
            BizBinding.AddBindings(_watch.KVAR_B_Min, f => f.Text2, ulQ_Min, null);
            BizBinding.AddBindings(_watch.KVAR_C_Min, f => f.Text3, ulQ_Min, null);
            BizBinding.AddBindings(_watch.KVAR_Total_Min, f => f.Text4, ulQ_Min, null);

            BizBinding.AddBindings(_watch.KVA_A_Min, f => f.Text1, ulS_Min, null);
            BizBinding.AddBindings(_watch.KVA_B_Min, f => f.Text2, ulS_Min, null);
            BizBinding.AddBindings(_watch.KVA_C_Min, f => f.Text3, ulS_Min, null);
            BizBinding.AddBindings(_watch.KVA_Total_Min, f => f.Text4, ulS_Min, null);

            BizBinding.AddBindings(_watch.Power_Factor_A_Min, f => f.Text1, ulPf_Min, _convPowerFactor);
            BizBinding.AddBindings(_watch.Power_Factor_B_Min, f => f.Text2, ulPf_Min, _convPowerFactor);
            BizBinding.AddBindings(_watch.Power_Factor_C_Min, f => f.Text3, ulPf_Min, _convPowerFactor);
            BizBinding.AddBindings(_watch.Power_Factor_Total_Min, f => f.Text4, ulPf_Min, _convPowerFactor);

            BizBinding.AddBindings(_watch.Phase_Angle_A_Min, f => f.Text1, ulPfStatus_Min, null);
            BizBinding.AddBindings(_watch.Phase_Angle_B_Min, f => f.Text2, ulPfStatus_Min, null);
            BizBinding.AddBindings(_watch.Phase_Angle_C_Min, f => f.Text3, ulPfStatus_Min, null);
            BizBinding.AddBindings(_watch.Phase_Angle_Total_Min, f => f.Text4, ulPfStatus_Min, null);
        }

        /// <summary>
        /// Called by WatchableExA3300E.Refresh with a Modbus RTU client for the target address. It
        /// wraps the client in an A3300EDevice and returns the measured-peak block that fills
        /// _watch.
        /// </summary>
        private StuffMeasPeak GetLambda(ModbusRtuClient d)
        {
            var stuff = new A3300EDevice(d);
            return stuff.GetA3300ENMeasuredPeak();
        }

        /// <summary>
        /// Takes the same guarded path as the timer. The busy check and the disabled button stop
        /// repeated clicks from overlapping.
        /// </summary>
        private void UbReset_Click(object sender, EventArgs e) => 
            RefreshMany();

        /// <summary>
        /// Acts only when the direct parent is a Panel; under any other parent the button does
        /// nothing. Removal and disposal happen under the refresh lock, so a refresh cannot start
        /// between them. A callback that is already in flight later sees IsDisposed and stops.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var userMain = Parent as Panel;

            if (userMain == null)
                return;

            lock (_syncObject)
            {
                userMain.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. It drops the tick while a refresh is running or before a
        /// window handle exists, since BeginInvoke needs a handle.
        /// </summary>
        private void Timer_Elapsed(object sender, EventArgs e)
        {
            if (_isRunning)
                return;

            if (!IsHandleCreated)
                return;

            // BeginInvoke queues RefreshMany on the UI thread without blocking the timer thread.
            // RefreshMany checks the busy flag again, which catches ticks queued close together.
            if (InvokeRequired)
                BeginInvoke(new Action(RefreshMany));
            else
                RefreshMany();
        }

        /// <summary>
        /// Keeps the same pairing as the constructor: auto polling on disables the manual Refresh
        /// panel, and auto polling off stops the timer and enables it.
        /// </summary>
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The timer is disposed only on explicit disposal (disposing true). It may already
            // have been disposed in OnHandleDestroyed.
            if (disposing && _timer != null)
                _timer.Dispose();
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitlePower_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPfStatus_Min = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userShape5 = new LanvoNix.Presentation.UserShape();
            this.userShape6 = new LanvoNix.Presentation.UserShape();
            this.ulPf_Min = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPfStatus_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple9 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple10 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ_Min = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPf_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulS_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulS_Min = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulP_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulP_Min = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleCurrent_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.userLabelQuintuple3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIResidual_Min = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userShape4 = new LanvoNix.Presentation.UserShape();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.ulI_Min = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple8 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple15 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIResidual_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple13 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulI_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIThd_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulCrest_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulITdd_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulK_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIUnbalance_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleOther_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.userShape8 = new LanvoNix.Presentation.UserShape();
            this.userShape7 = new LanvoNix.Presentation.UserShape();
            this.ulIDemand_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQDemand_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple5 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPDemand_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulSDemand_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleVLN_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.userLabelQuintuple12 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLL_Min = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.ulFreq_Min = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usSubSwell = new LanvoNix.Presentation.UserShape();
            this.ulVLNResidual_Min = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple7 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple11 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple6 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLN_Min = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLLHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLL_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTemp_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNResidual_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulFreq_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLNThd_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNUnbalance_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLN_Max = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usDeviceAddress = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.pAuto = new System.Windows.Forms.Panel();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitlePower_Max.SuspendLayout();
            this.usTitleCurrent_Max.SuspendLayout();
            this.usTitleOther_Max.SuspendLayout();
            this.usTitleVLN_Max.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitlePower_Max);
            this.pMain.Controls.Add(this.usTitleCurrent_Max);
            this.pMain.Controls.Add(this.usTitleOther_Max);
            this.pMain.Controls.Add(this.usTitleVLN_Max);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(13, 61);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(1048, 592);
            this.pMain.TabIndex = 11;
            // 
            // usTitlePower_Max
            // 
            this.usTitlePower_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower_Max.Controls.Add(this.ulPfStatus_Min);
            this.usTitlePower_Max.Controls.Add(this.userShape5);
            this.usTitlePower_Max.Controls.Add(this.userShape6);
            this.usTitlePower_Max.Controls.Add(this.ulPf_Min);
            this.usTitlePower_Max.Controls.Add(this.userLabelQuintuple4);
            this.usTitlePower_Max.Controls.Add(this.ulPfStatus_Max);
            this.usTitlePower_Max.Controls.Add(this.userLabelQuintuple1);
            this.usTitlePower_Max.Controls.Add(this.userLabelQuintuple9);
            this.usTitlePower_Max.Controls.Add(this.ulQ_Max);
            this.usTitlePower_Max.Controls.Add(this.userLabelQuintuple10);
            this.usTitlePower_Max.Controls.Add(this.ulQ_Min);
            this.usTitlePower_Max.Controls.Add(this.ulPf_Max);
            this.usTitlePower_Max.Controls.Add(this.ulS_Max);
            this.usTitlePower_Max.Controls.Add(this.ulS_Min);
            this.usTitlePower_Max.Controls.Add(this.ulP_Max);
            this.usTitlePower_Max.Controls.Add(this.ulP_Min);
            this.usTitlePower_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower_Max.Location = new System.Drawing.Point(702, 30);
            this.usTitlePower_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower_Max.Name = "usTitlePower_Max";
            this.usTitlePower_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower_Max.Size = new System.Drawing.Size(336, 402);
            this.usTitlePower_Max.TabIndex = 4;
            this.usTitlePower_Max.Title = "Power";
            // 
            // ulPfStatus_Min
            // 
            this.ulPfStatus_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPfStatus_Min.AllowNarrowSetWidth = true;
            this.ulPfStatus_Min.BackColor = System.Drawing.Color.White;
            this.ulPfStatus_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPfStatus_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPfStatus_Min.ColCount = 4;
            this.ulPfStatus_Min.ColHeaderWidth = 106;
            this.ulPfStatus_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPfStatus_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.Location = new System.Drawing.Point(9, 350);
            this.ulPfStatus_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulPfStatus_Min.MaxRatio = 0.9F;
            this.ulPfStatus_Min.Name = "ulPfStatus_Min";
            this.ulPfStatus_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPfStatus_Min.Size = new System.Drawing.Size(318, 23);
            this.ulPfStatus_Min.TabIndex = 6;
            this.ulPfStatus_Min.Text = "Phase Angle Status";
            this.ulPfStatus_Min.Text1 = "";
            this.ulPfStatus_Min.Text2 = "";
            this.ulPfStatus_Min.Text3 = "";
            this.ulPfStatus_Min.Text4 = "";
            this.ulPfStatus_Min.Text5 = null;
            // 
            // userShape5
            // 
            this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userShape5.BorderCorner = 0;
            this.userShape5.CustomObject = null;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.userShape5.Location = new System.Drawing.Point(9, 33);
            this.userShape5.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.userShape5.Name = "userShape5";
            this.userShape5.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape5.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape5.Size = new System.Drawing.Size(318, 15);
            this.userShape5.TabIndex = 11;
            this.userShape5.Text = "Power Max";
            this.userShape5.UseGraphicPath = true;
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userShape6.BorderCorner = 0;
            this.userShape6.CustomObject = null;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.userShape6.Location = new System.Drawing.Point(9, 206);
            this.userShape6.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.userShape6.Name = "userShape6";
            this.userShape6.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape6.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape6.Size = new System.Drawing.Size(318, 15);
            this.userShape6.TabIndex = 12;
            this.userShape6.Text = "Power Min";
            this.userShape6.UseGraphicPath = true;
            // 
            // ulPf_Min
            // 
            this.ulPf_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPf_Min.AllowNarrowSetWidth = true;
            this.ulPf_Min.BackColor = System.Drawing.Color.White;
            this.ulPf_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulPf_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulPf_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulPf_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulPf_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPf_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPf_Min.ColCount = 4;
            this.ulPf_Min.ColHeaderWidth = 106;
            this.ulPf_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPf_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPf_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPf_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPf_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPf_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPf_Min.Location = new System.Drawing.Point(9, 327);
            this.ulPf_Min.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulPf_Min.MaxRatio = 0.9F;
            this.ulPf_Min.Name = "ulPf_Min";
            this.ulPf_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPf_Min.Size = new System.Drawing.Size(318, 23);
            this.ulPf_Min.TabIndex = 5;
            this.ulPf_Min.Text = "Power Factor";
            this.ulPf_Min.Text1 = "";
            this.ulPf_Min.Text2 = "";
            this.ulPf_Min.Text3 = "";
            this.ulPf_Min.Text4 = "";
            this.ulPf_Min.Text5 = null;
            // 
            // userLabelQuintuple4
            // 
            this.userLabelQuintuple4.AllowNarrowSetWidth = true;
            this.userLabelQuintuple4.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple4.BackColor2 = System.Drawing.Color.Red;
            this.userLabelQuintuple4.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userLabelQuintuple4.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple4.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple4.ColCount = 4;
            this.userLabelQuintuple4.ColHeaderWidth = 106;
            this.userLabelQuintuple4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple4.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple4.ForeColor2 = System.Drawing.Color.White;
            this.userLabelQuintuple4.ForeColor3 = System.Drawing.Color.White;
            this.userLabelQuintuple4.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple4.Location = new System.Drawing.Point(9, 139);
            this.userLabelQuintuple4.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.userLabelQuintuple4.Name = "userLabelQuintuple4";
            this.userLabelQuintuple4.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple4.TabIndex = 8;
            this.userLabelQuintuple4.Text1 = "A";
            this.userLabelQuintuple4.Text2 = "B";
            this.userLabelQuintuple4.Text3 = "C";
            this.userLabelQuintuple4.Text4 = "Total";
            this.userLabelQuintuple4.Text5 = "";
            // 
            // ulPfStatus_Max
            // 
            this.ulPfStatus_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPfStatus_Max.AllowNarrowSetWidth = true;
            this.ulPfStatus_Max.BackColor = System.Drawing.Color.White;
            this.ulPfStatus_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPfStatus_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPfStatus_Max.ColCount = 4;
            this.ulPfStatus_Max.ColHeaderWidth = 106;
            this.ulPfStatus_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPfStatus_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.Location = new System.Drawing.Point(9, 173);
            this.ulPfStatus_Max.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPfStatus_Max.MaxRatio = 0.9F;
            this.ulPfStatus_Max.Name = "ulPfStatus_Max";
            this.ulPfStatus_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPfStatus_Max.Size = new System.Drawing.Size(318, 23);
            this.ulPfStatus_Max.TabIndex = 10;
            this.ulPfStatus_Max.Text = "Phase Angle Status";
            this.ulPfStatus_Max.Text1 = "";
            this.ulPfStatus_Max.Text2 = "";
            this.ulPfStatus_Max.Text3 = "";
            this.ulPfStatus_Max.Text4 = "";
            this.ulPfStatus_Max.Text5 = null;
            // 
            // userLabelQuintuple1
            // 
            this.userLabelQuintuple1.AllowNarrowSetWidth = true;
            this.userLabelQuintuple1.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple1.BackColor2 = System.Drawing.Color.Red;
            this.userLabelQuintuple1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userLabelQuintuple1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple1.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple1.ColCount = 4;
            this.userLabelQuintuple1.ColHeaderWidth = 106;
            this.userLabelQuintuple1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple1.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple1.ForeColor2 = System.Drawing.Color.White;
            this.userLabelQuintuple1.ForeColor3 = System.Drawing.Color.White;
            this.userLabelQuintuple1.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple1.Location = new System.Drawing.Point(9, 312);
            this.userLabelQuintuple1.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple1.TabIndex = 4;
            this.userLabelQuintuple1.Text1 = "A";
            this.userLabelQuintuple1.Text2 = "B";
            this.userLabelQuintuple1.Text3 = "C";
            this.userLabelQuintuple1.Text4 = "Total";
            this.userLabelQuintuple1.Text5 = "";
            // 
            // userLabelQuintuple9
            // 
            this.userLabelQuintuple9.AllowNarrowSetWidth = true;
            this.userLabelQuintuple9.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple9.BackColor2 = System.Drawing.Color.Red;
            this.userLabelQuintuple9.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userLabelQuintuple9.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple9.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple9.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple9.ColCount = 4;
            this.userLabelQuintuple9.ColHeaderWidth = 106;
            this.userLabelQuintuple9.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple9.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple9.ForeColor2 = System.Drawing.Color.White;
            this.userLabelQuintuple9.ForeColor3 = System.Drawing.Color.White;
            this.userLabelQuintuple9.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple9.Location = new System.Drawing.Point(9, 52);
            this.userLabelQuintuple9.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple9.Name = "userLabelQuintuple9";
            this.userLabelQuintuple9.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple9.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple9.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple9.TabIndex = 0;
            this.userLabelQuintuple9.Text1 = "A";
            this.userLabelQuintuple9.Text2 = "B";
            this.userLabelQuintuple9.Text3 = "C";
            this.userLabelQuintuple9.Text4 = "Total";
            this.userLabelQuintuple9.Text5 = "";
            // 
            // ulQ_Max
            // 
            this.ulQ_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQ_Max.AllowNarrowSetWidth = true;
            this.ulQ_Max.BackColor = System.Drawing.Color.White;
            this.ulQ_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulQ_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulQ_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulQ_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulQ_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQ_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQ_Max.ColCount = 4;
            this.ulQ_Max.ColHeaderWidth = 106;
            this.ulQ_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQ_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQ_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQ_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQ_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQ_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQ_Max.Location = new System.Drawing.Point(9, 86);
            this.ulQ_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulQ_Max.MaxRatio = 0.9F;
            this.ulQ_Max.Name = "ulQ_Max";
            this.ulQ_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQ_Max.Size = new System.Drawing.Size(318, 23);
            this.ulQ_Max.TabIndex = 2;
            this.ulQ_Max.Text = "Reactive Power [VAR]";
            this.ulQ_Max.Text1 = "";
            this.ulQ_Max.Text2 = "";
            this.ulQ_Max.Text3 = "";
            this.ulQ_Max.Text4 = "";
            this.ulQ_Max.Text5 = null;
            // 
            // userLabelQuintuple10
            // 
            this.userLabelQuintuple10.AllowNarrowSetWidth = true;
            this.userLabelQuintuple10.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple10.BackColor2 = System.Drawing.Color.Red;
            this.userLabelQuintuple10.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userLabelQuintuple10.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple10.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple10.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple10.ColCount = 4;
            this.userLabelQuintuple10.ColHeaderWidth = 106;
            this.userLabelQuintuple10.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple10.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple10.ForeColor2 = System.Drawing.Color.White;
            this.userLabelQuintuple10.ForeColor3 = System.Drawing.Color.White;
            this.userLabelQuintuple10.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple10.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple10.Location = new System.Drawing.Point(9, 225);
            this.userLabelQuintuple10.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple10.Name = "userLabelQuintuple10";
            this.userLabelQuintuple10.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple10.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple10.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple10.TabIndex = 0;
            this.userLabelQuintuple10.Text1 = "A";
            this.userLabelQuintuple10.Text2 = "B";
            this.userLabelQuintuple10.Text3 = "C";
            this.userLabelQuintuple10.Text4 = "Total";
            this.userLabelQuintuple10.Text5 = "";
            // 
            // ulQ_Min
            // 
            this.ulQ_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQ_Min.AllowNarrowSetWidth = true;
            this.ulQ_Min.BackColor = System.Drawing.Color.White;
            this.ulQ_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulQ_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulQ_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulQ_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulQ_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQ_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQ_Min.ColCount = 4;
            this.ulQ_Min.ColHeaderWidth = 106;
            this.ulQ_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQ_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQ_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQ_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQ_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQ_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQ_Min.Location = new System.Drawing.Point(9, 259);
            this.ulQ_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulQ_Min.MaxRatio = 0.9F;
            this.ulQ_Min.Name = "ulQ_Min";
            this.ulQ_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQ_Min.Size = new System.Drawing.Size(318, 23);
            this.ulQ_Min.TabIndex = 2;
            this.ulQ_Min.Text = "Reactive Power [VAR]";
            this.ulQ_Min.Text1 = "";
            this.ulQ_Min.Text2 = "";
            this.ulQ_Min.Text3 = "";
            this.ulQ_Min.Text4 = "";
            this.ulQ_Min.Text5 = null;
            // 
            // ulPf_Max
            // 
            this.ulPf_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPf_Max.AllowNarrowSetWidth = true;
            this.ulPf_Max.BackColor = System.Drawing.Color.White;
            this.ulPf_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulPf_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulPf_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulPf_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulPf_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPf_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPf_Max.ColCount = 4;
            this.ulPf_Max.ColHeaderWidth = 106;
            this.ulPf_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPf_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPf_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPf_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPf_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPf_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPf_Max.Location = new System.Drawing.Point(9, 150);
            this.ulPf_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulPf_Max.MaxRatio = 0.9F;
            this.ulPf_Max.Name = "ulPf_Max";
            this.ulPf_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPf_Max.Size = new System.Drawing.Size(318, 23);
            this.ulPf_Max.TabIndex = 9;
            this.ulPf_Max.Text = "Power Factor";
            this.ulPf_Max.Text1 = "";
            this.ulPf_Max.Text2 = "";
            this.ulPf_Max.Text3 = "";
            this.ulPf_Max.Text4 = "";
            this.ulPf_Max.Text5 = null;
            // 
            // ulS_Max
            // 
            this.ulS_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulS_Max.AllowNarrowSetWidth = true;
            this.ulS_Max.BackColor = System.Drawing.Color.White;
            this.ulS_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulS_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulS_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulS_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulS_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulS_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulS_Max.ColCount = 4;
            this.ulS_Max.ColHeaderWidth = 106;
            this.ulS_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulS_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulS_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulS_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulS_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulS_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulS_Max.Location = new System.Drawing.Point(9, 109);
            this.ulS_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulS_Max.MaxRatio = 0.9F;
            this.ulS_Max.Name = "ulS_Max";
            this.ulS_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulS_Max.Size = new System.Drawing.Size(318, 23);
            this.ulS_Max.TabIndex = 3;
            this.ulS_Max.Text = "Apparent Power [VA]";
            this.ulS_Max.Text1 = "";
            this.ulS_Max.Text2 = "";
            this.ulS_Max.Text3 = "";
            this.ulS_Max.Text4 = "";
            this.ulS_Max.Text5 = null;
            // 
            // ulS_Min
            // 
            this.ulS_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulS_Min.AllowNarrowSetWidth = true;
            this.ulS_Min.BackColor = System.Drawing.Color.White;
            this.ulS_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulS_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulS_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulS_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulS_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulS_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulS_Min.ColCount = 4;
            this.ulS_Min.ColHeaderWidth = 106;
            this.ulS_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulS_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulS_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulS_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulS_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulS_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulS_Min.Location = new System.Drawing.Point(9, 282);
            this.ulS_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulS_Min.MaxRatio = 0.9F;
            this.ulS_Min.Name = "ulS_Min";
            this.ulS_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulS_Min.Size = new System.Drawing.Size(318, 23);
            this.ulS_Min.TabIndex = 3;
            this.ulS_Min.Text = "Apparent Power [VA]";
            this.ulS_Min.Text1 = "";
            this.ulS_Min.Text2 = "";
            this.ulS_Min.Text3 = "";
            this.ulS_Min.Text4 = "";
            this.ulS_Min.Text5 = null;
            // 
            // ulP_Max
            // 
            this.ulP_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulP_Max.AllowNarrowSetWidth = true;
            this.ulP_Max.BackColor = System.Drawing.Color.White;
            this.ulP_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulP_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulP_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulP_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulP_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulP_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulP_Max.ColCount = 4;
            this.ulP_Max.ColHeaderWidth = 106;
            this.ulP_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulP_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulP_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulP_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulP_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulP_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulP_Max.Location = new System.Drawing.Point(9, 63);
            this.ulP_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulP_Max.MaxRatio = 0.9F;
            this.ulP_Max.Name = "ulP_Max";
            this.ulP_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulP_Max.Size = new System.Drawing.Size(318, 23);
            this.ulP_Max.TabIndex = 1;
            this.ulP_Max.Text = "Active Power [W]";
            this.ulP_Max.Text1 = "";
            this.ulP_Max.Text2 = "";
            this.ulP_Max.Text3 = "";
            this.ulP_Max.Text4 = "";
            this.ulP_Max.Text5 = null;
            // 
            // ulP_Min
            // 
            this.ulP_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulP_Min.AllowNarrowSetWidth = true;
            this.ulP_Min.BackColor = System.Drawing.Color.White;
            this.ulP_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulP_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulP_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulP_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulP_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulP_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulP_Min.ColCount = 4;
            this.ulP_Min.ColHeaderWidth = 106;
            this.ulP_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulP_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulP_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulP_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulP_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulP_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulP_Min.Location = new System.Drawing.Point(9, 236);
            this.ulP_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulP_Min.MaxRatio = 0.9F;
            this.ulP_Min.Name = "ulP_Min";
            this.ulP_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulP_Min.Size = new System.Drawing.Size(318, 23);
            this.ulP_Min.TabIndex = 1;
            this.ulP_Min.Text = "Active Power [W]";
            this.ulP_Min.Text1 = "";
            this.ulP_Min.Text2 = "";
            this.ulP_Min.Text3 = "";
            this.ulP_Min.Text4 = "";
            this.ulP_Min.Text5 = null;
            // 
            // usTitleCurrent_Max
            // 
            this.usTitleCurrent_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Max.Controls.Add(this.userLabelQuintuple3);
            this.usTitleCurrent_Max.Controls.Add(this.ulIResidual_Min);
            this.usTitleCurrent_Max.Controls.Add(this.userShape4);
            this.usTitleCurrent_Max.Controls.Add(this.userShape2);
            this.usTitleCurrent_Max.Controls.Add(this.ulI_Min);
            this.usTitleCurrent_Max.Controls.Add(this.userLabelQuintuple8);
            this.usTitleCurrent_Max.Controls.Add(this.userLabelQuintuple15);
            this.usTitleCurrent_Max.Controls.Add(this.ulIResidual_Max);
            this.usTitleCurrent_Max.Controls.Add(this.userLabelQuintuple13);
            this.usTitleCurrent_Max.Controls.Add(this.ulI_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulIThd_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulCrest_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulITdd_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulK_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulIUnbalance_Max);
            this.usTitleCurrent_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Max.Location = new System.Drawing.Point(356, 30);
            this.usTitleCurrent_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent_Max.Name = "usTitleCurrent_Max";
            this.usTitleCurrent_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent_Max.Size = new System.Drawing.Size(336, 402);
            this.usTitleCurrent_Max.TabIndex = 3;
            this.usTitleCurrent_Max.Title = "Current";
            // 
            // userLabelQuintuple3
            // 
            this.userLabelQuintuple3.AllowNarrowSetWidth = true;
            this.userLabelQuintuple3.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple3.BackColor2 = System.Drawing.Color.Red;
            this.userLabelQuintuple3.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userLabelQuintuple3.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple3.BackColor5 = System.Drawing.Color.Gray;
            this.userLabelQuintuple3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple3.ColCount = 4;
            this.userLabelQuintuple3.ColHeaderWidth = 106;
            this.userLabelQuintuple3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple3.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple3.ForeColor2 = System.Drawing.Color.White;
            this.userLabelQuintuple3.ForeColor3 = System.Drawing.Color.White;
            this.userLabelQuintuple3.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple3.Location = new System.Drawing.Point(9, 327);
            this.userLabelQuintuple3.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.userLabelQuintuple3.Name = "userLabelQuintuple3";
            this.userLabelQuintuple3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple3.TabIndex = 0;
            this.userLabelQuintuple3.Text1 = "A";
            this.userLabelQuintuple3.Text2 = "B";
            this.userLabelQuintuple3.Text3 = "C";
            this.userLabelQuintuple3.Text4 = "Average";
            this.userLabelQuintuple3.Text5 = "Residual";
            // 
            // ulIResidual_Min
            // 
            this.ulIResidual_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIResidual_Min.AllowNarrowSetWidth = true;
            this.ulIResidual_Min.BackColor = System.Drawing.Color.White;
            this.ulIResidual_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulIResidual_Min.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIResidual_Min.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIResidual_Min.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIResidual_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIResidual_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIResidual_Min.ColCount = 4;
            this.ulIResidual_Min.ColHeaderWidth = 106;
            this.ulIResidual_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIResidual_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIResidual_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIResidual_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIResidual_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIResidual_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIResidual_Min.Location = new System.Drawing.Point(9, 369);
            this.ulIResidual_Min.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulIResidual_Min.MaxRatio = 0.9F;
            this.ulIResidual_Min.Name = "ulIResidual_Min";
            this.ulIResidual_Min.Size = new System.Drawing.Size(318, 23);
            this.ulIResidual_Min.TabIndex = 2;
            this.ulIResidual_Min.Text = "Residual Current [A]";
            this.ulIResidual_Min.Text1 = "";
            this.ulIResidual_Min.Text2 = "";
            this.ulIResidual_Min.Text3 = "";
            this.ulIResidual_Min.Text4 = "";
            this.ulIResidual_Min.Text5 = null;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userShape4.BorderCorner = 0;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.userShape4.Location = new System.Drawing.Point(9, 308);
            this.userShape4.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(318, 15);
            this.userShape4.TabIndex = 12;
            this.userShape4.Text = "Current Min";
            this.userShape4.UseGraphicPath = true;
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userShape2.BorderCorner = 0;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.userShape2.Location = new System.Drawing.Point(9, 33);
            this.userShape2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(318, 15);
            this.userShape2.TabIndex = 11;
            this.userShape2.Text = "Current Max";
            this.userShape2.UseGraphicPath = true;
            // 
            // ulI_Min
            // 
            this.ulI_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulI_Min.AllowNarrowSetWidth = true;
            this.ulI_Min.BackColor = System.Drawing.Color.White;
            this.ulI_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulI_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulI_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulI_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulI_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulI_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulI_Min.ColCount = 4;
            this.ulI_Min.ColHeaderWidth = 106;
            this.ulI_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulI_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulI_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulI_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulI_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulI_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulI_Min.Location = new System.Drawing.Point(9, 339);
            this.ulI_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulI_Min.MaxRatio = 0.9F;
            this.ulI_Min.Name = "ulI_Min";
            this.ulI_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulI_Min.Size = new System.Drawing.Size(318, 23);
            this.ulI_Min.TabIndex = 1;
            this.ulI_Min.Text = "Current [A]";
            this.ulI_Min.Text1 = "";
            this.ulI_Min.Text2 = "";
            this.ulI_Min.Text3 = "";
            this.ulI_Min.Text4 = "";
            this.ulI_Min.Text5 = null;
            // 
            // userLabelQuintuple8
            // 
            this.userLabelQuintuple8.AllowNarrowSetWidth = true;
            this.userLabelQuintuple8.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple8.BackColor2 = System.Drawing.Color.Red;
            this.userLabelQuintuple8.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userLabelQuintuple8.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple8.BackColor5 = System.Drawing.Color.Gray;
            this.userLabelQuintuple8.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple8.ColCount = 4;
            this.userLabelQuintuple8.ColHeaderWidth = 106;
            this.userLabelQuintuple8.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple8.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple8.ForeColor2 = System.Drawing.Color.White;
            this.userLabelQuintuple8.ForeColor3 = System.Drawing.Color.White;
            this.userLabelQuintuple8.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple8.Location = new System.Drawing.Point(9, 93);
            this.userLabelQuintuple8.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
            this.userLabelQuintuple8.Name = "userLabelQuintuple8";
            this.userLabelQuintuple8.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple8.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple8.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple8.TabIndex = 10;
            this.userLabelQuintuple8.Text1 = "A";
            this.userLabelQuintuple8.Text2 = "B";
            this.userLabelQuintuple8.Text3 = "C";
            this.userLabelQuintuple8.Text4 = "";
            this.userLabelQuintuple8.Text5 = "Residual";
            // 
            // userLabelQuintuple15
            // 
            this.userLabelQuintuple15.AllowNarrowSetWidth = true;
            this.userLabelQuintuple15.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple15.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple15.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple15.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple15.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple15.ColCount = 4;
            this.userLabelQuintuple15.ColHeaderWidth = 106;
            this.userLabelQuintuple15.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple15.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple15.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple15.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple15.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple15.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple15.Location = new System.Drawing.Point(9, 204);
            this.userLabelQuintuple15.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
            this.userLabelQuintuple15.Name = "userLabelQuintuple15";
            this.userLabelQuintuple15.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple15.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple15.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple15.TabIndex = 7;
            this.userLabelQuintuple15.Text1 = "";
            this.userLabelQuintuple15.Text2 = "U0";
            this.userLabelQuintuple15.Text3 = "U2";
            this.userLabelQuintuple15.Text4 = "";
            this.userLabelQuintuple15.Text5 = null;
            // 
            // ulIResidual_Max
            // 
            this.ulIResidual_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIResidual_Max.AllowNarrowSetWidth = true;
            this.ulIResidual_Max.BackColor = System.Drawing.Color.White;
            this.ulIResidual_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulIResidual_Max.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIResidual_Max.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIResidual_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIResidual_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIResidual_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIResidual_Max.ColCount = 4;
            this.ulIResidual_Max.ColHeaderWidth = 106;
            this.ulIResidual_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIResidual_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIResidual_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIResidual_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIResidual_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIResidual_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIResidual_Max.Location = new System.Drawing.Point(9, 246);
            this.ulIResidual_Max.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulIResidual_Max.MaxRatio = 0.9F;
            this.ulIResidual_Max.Name = "ulIResidual_Max";
            this.ulIResidual_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIResidual_Max.Size = new System.Drawing.Size(318, 23);
            this.ulIResidual_Max.TabIndex = 9;
            this.ulIResidual_Max.Text = "Residual Current [A]";
            this.ulIResidual_Max.Text1 = "";
            this.ulIResidual_Max.Text2 = "";
            this.ulIResidual_Max.Text3 = "";
            this.ulIResidual_Max.Text4 = "";
            this.ulIResidual_Max.Text5 = null;
            // 
            // userLabelQuintuple13
            // 
            this.userLabelQuintuple13.AllowNarrowSetWidth = true;
            this.userLabelQuintuple13.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple13.BackColor2 = System.Drawing.Color.Red;
            this.userLabelQuintuple13.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userLabelQuintuple13.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple13.BackColor5 = System.Drawing.Color.Gray;
            this.userLabelQuintuple13.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple13.ColCount = 4;
            this.userLabelQuintuple13.ColHeaderWidth = 106;
            this.userLabelQuintuple13.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple13.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple13.ForeColor2 = System.Drawing.Color.White;
            this.userLabelQuintuple13.ForeColor3 = System.Drawing.Color.White;
            this.userLabelQuintuple13.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple13.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple13.Location = new System.Drawing.Point(9, 52);
            this.userLabelQuintuple13.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.userLabelQuintuple13.Name = "userLabelQuintuple13";
            this.userLabelQuintuple13.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple13.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple13.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple13.TabIndex = 0;
            this.userLabelQuintuple13.Text1 = "A";
            this.userLabelQuintuple13.Text2 = "B";
            this.userLabelQuintuple13.Text3 = "C";
            this.userLabelQuintuple13.Text4 = "Average";
            this.userLabelQuintuple13.Text5 = "Residual";
            // 
            // ulI_Max
            // 
            this.ulI_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulI_Max.AllowNarrowSetWidth = true;
            this.ulI_Max.BackColor = System.Drawing.Color.White;
            this.ulI_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulI_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulI_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulI_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulI_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulI_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulI_Max.ColCount = 4;
            this.ulI_Max.ColHeaderWidth = 106;
            this.ulI_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulI_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulI_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulI_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulI_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulI_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulI_Max.Location = new System.Drawing.Point(9, 63);
            this.ulI_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulI_Max.MaxRatio = 0.9F;
            this.ulI_Max.Name = "ulI_Max";
            this.ulI_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulI_Max.Size = new System.Drawing.Size(318, 23);
            this.ulI_Max.TabIndex = 1;
            this.ulI_Max.Text = "Current [A]";
            this.ulI_Max.Text1 = "";
            this.ulI_Max.Text2 = "";
            this.ulI_Max.Text3 = "";
            this.ulI_Max.Text4 = "";
            this.ulI_Max.Text5 = null;
            // 
            // ulIThd_Max
            // 
            this.ulIThd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIThd_Max.AllowNarrowSetWidth = true;
            this.ulIThd_Max.BackColor = System.Drawing.Color.White;
            this.ulIThd_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulIThd_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulIThd_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulIThd_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIThd_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIThd_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIThd_Max.ColCount = 4;
            this.ulIThd_Max.ColHeaderWidth = 106;
            this.ulIThd_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIThd_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIThd_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIThd_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIThd_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIThd_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIThd_Max.Location = new System.Drawing.Point(9, 105);
            this.ulIThd_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulIThd_Max.MaxRatio = 0.9F;
            this.ulIThd_Max.Name = "ulIThd_Max";
            this.ulIThd_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIThd_Max.Size = new System.Drawing.Size(318, 23);
            this.ulIThd_Max.TabIndex = 3;
            this.ulIThd_Max.Text = "Current THD [%]";
            this.ulIThd_Max.Text1 = "";
            this.ulIThd_Max.Text2 = "";
            this.ulIThd_Max.Text3 = "";
            this.ulIThd_Max.Text4 = "";
            this.ulIThd_Max.Text5 = null;
            // 
            // ulCrest_Max
            // 
            this.ulCrest_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulCrest_Max.AllowNarrowSetWidth = true;
            this.ulCrest_Max.BackColor = System.Drawing.Color.White;
            this.ulCrest_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulCrest_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulCrest_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulCrest_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulCrest_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulCrest_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulCrest_Max.ColCount = 4;
            this.ulCrest_Max.ColHeaderWidth = 106;
            this.ulCrest_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulCrest_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulCrest_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulCrest_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulCrest_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulCrest_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulCrest_Max.Location = new System.Drawing.Point(9, 151);
            this.ulCrest_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulCrest_Max.MaxRatio = 0.9F;
            this.ulCrest_Max.Name = "ulCrest_Max";
            this.ulCrest_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulCrest_Max.Size = new System.Drawing.Size(318, 23);
            this.ulCrest_Max.TabIndex = 5;
            this.ulCrest_Max.Text = "Crest Factor";
            this.ulCrest_Max.Text1 = "";
            this.ulCrest_Max.Text2 = "";
            this.ulCrest_Max.Text3 = "";
            this.ulCrest_Max.Text4 = "";
            this.ulCrest_Max.Text5 = null;
            // 
            // ulITdd_Max
            // 
            this.ulITdd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulITdd_Max.AllowNarrowSetWidth = true;
            this.ulITdd_Max.BackColor = System.Drawing.Color.White;
            this.ulITdd_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulITdd_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulITdd_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulITdd_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulITdd_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulITdd_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulITdd_Max.ColCount = 4;
            this.ulITdd_Max.ColHeaderWidth = 106;
            this.ulITdd_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulITdd_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulITdd_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulITdd_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulITdd_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulITdd_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulITdd_Max.Location = new System.Drawing.Point(9, 128);
            this.ulITdd_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulITdd_Max.MaxRatio = 0.9F;
            this.ulITdd_Max.Name = "ulITdd_Max";
            this.ulITdd_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulITdd_Max.Size = new System.Drawing.Size(318, 23);
            this.ulITdd_Max.TabIndex = 4;
            this.ulITdd_Max.Text = "Current TDD [%]";
            this.ulITdd_Max.Text1 = "";
            this.ulITdd_Max.Text2 = "";
            this.ulITdd_Max.Text3 = "";
            this.ulITdd_Max.Text4 = "";
            this.ulITdd_Max.Text5 = null;
            // 
            // ulK_Max
            // 
            this.ulK_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulK_Max.AllowNarrowSetWidth = true;
            this.ulK_Max.BackColor = System.Drawing.Color.White;
            this.ulK_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulK_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulK_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulK_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulK_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulK_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulK_Max.ColCount = 4;
            this.ulK_Max.ColHeaderWidth = 106;
            this.ulK_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulK_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulK_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulK_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulK_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulK_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulK_Max.Location = new System.Drawing.Point(9, 174);
            this.ulK_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulK_Max.MaxRatio = 0.9F;
            this.ulK_Max.Name = "ulK_Max";
            this.ulK_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulK_Max.Size = new System.Drawing.Size(318, 23);
            this.ulK_Max.TabIndex = 6;
            this.ulK_Max.Text = "K-Factor";
            this.ulK_Max.Text1 = "";
            this.ulK_Max.Text2 = "";
            this.ulK_Max.Text3 = "";
            this.ulK_Max.Text4 = "";
            this.ulK_Max.Text5 = null;
            // 
            // ulIUnbalance_Max
            // 
            this.ulIUnbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIUnbalance_Max.AllowNarrowSetWidth = true;
            this.ulIUnbalance_Max.BackColor = System.Drawing.Color.White;
            this.ulIUnbalance_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulIUnbalance_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulIUnbalance_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulIUnbalance_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIUnbalance_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIUnbalance_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIUnbalance_Max.ColCount = 4;
            this.ulIUnbalance_Max.ColHeaderWidth = 106;
            this.ulIUnbalance_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIUnbalance_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIUnbalance_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIUnbalance_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIUnbalance_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIUnbalance_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIUnbalance_Max.Location = new System.Drawing.Point(9, 216);
            this.ulIUnbalance_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulIUnbalance_Max.MaxRatio = 0.9F;
            this.ulIUnbalance_Max.Name = "ulIUnbalance_Max";
            this.ulIUnbalance_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIUnbalance_Max.Size = new System.Drawing.Size(318, 23);
            this.ulIUnbalance_Max.TabIndex = 8;
            this.ulIUnbalance_Max.Text = "Unbalance [%]";
            this.ulIUnbalance_Max.Text1 = "";
            this.ulIUnbalance_Max.Text2 = "";
            this.ulIUnbalance_Max.Text3 = "";
            this.ulIUnbalance_Max.Text4 = "";
            this.ulIUnbalance_Max.Text5 = null;
            // 
            // usTitleOther_Max
            // 
            this.usTitleOther_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleOther_Max.Controls.Add(this.userShape8);
            this.usTitleOther_Max.Controls.Add(this.userShape7);
            this.usTitleOther_Max.Controls.Add(this.ulIDemand_Max);
            this.usTitleOther_Max.Controls.Add(this.userLabelQuintuple2);
            this.usTitleOther_Max.Controls.Add(this.ulQDemand_Max);
            this.usTitleOther_Max.Controls.Add(this.userLabelQuintuple5);
            this.usTitleOther_Max.Controls.Add(this.ulPDemand_Max);
            this.usTitleOther_Max.Controls.Add(this.ulSDemand_Max);
            this.usTitleOther_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleOther_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleOther_Max.Location = new System.Drawing.Point(356, 441);
            this.usTitleOther_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleOther_Max.Name = "usTitleOther_Max";
            this.usTitleOther_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleOther_Max.Size = new System.Drawing.Size(682, 141);
            this.usTitleOther_Max.TabIndex = 9;
            this.usTitleOther_Max.Title = "Demand";
            // 
            // userShape8
            // 
            this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userShape8.BorderCorner = 0;
            this.userShape8.CustomObject = null;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.userShape8.Location = new System.Drawing.Point(355, 33);
            this.userShape8.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.userShape8.Name = "userShape8";
            this.userShape8.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape8.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape8.Size = new System.Drawing.Size(318, 15);
            this.userShape8.TabIndex = 8;
            this.userShape8.Text = "Power Demand Max";
            this.userShape8.UseGraphicPath = true;
            // 
            // userShape7
            // 
            this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userShape7.BorderCorner = 0;
            this.userShape7.CustomObject = null;
            this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.userShape7.Location = new System.Drawing.Point(9, 33);
            this.userShape7.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.userShape7.Name = "userShape7";
            this.userShape7.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape7.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape7.Size = new System.Drawing.Size(318, 15);
            this.userShape7.TabIndex = 9;
            this.userShape7.Text = "Current Demand Max";
            this.userShape7.UseGraphicPath = true;
            // 
            // ulIDemand_Max
            // 
            this.ulIDemand_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIDemand_Max.AllowNarrowSetWidth = true;
            this.ulIDemand_Max.BackColor = System.Drawing.Color.White;
            this.ulIDemand_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulIDemand_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIDemand_Max.ColCount = 4;
            this.ulIDemand_Max.ColHeaderWidth = 106;
            this.ulIDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDemand_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.Location = new System.Drawing.Point(9, 63);
            this.ulIDemand_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulIDemand_Max.MaxRatio = 0.9F;
            this.ulIDemand_Max.MaxRatioSub = 0.9F;
            this.ulIDemand_Max.Name = "ulIDemand_Max";
            this.ulIDemand_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIDemand_Max.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIDemand_Max.Size = new System.Drawing.Size(318, 23);
            this.ulIDemand_Max.TabIndex = 2;
            this.ulIDemand_Max.Text = "Current [A]";
            this.ulIDemand_Max.Text1 = "";
            this.ulIDemand_Max.Text2 = "";
            this.ulIDemand_Max.Text3 = "";
            this.ulIDemand_Max.Text4 = "";
            this.ulIDemand_Max.Text5 = null;
            // 
            // userLabelQuintuple2
            // 
            this.userLabelQuintuple2.AllowNarrowSetWidth = true;
            this.userLabelQuintuple2.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple2.BackColor2 = System.Drawing.Color.Red;
            this.userLabelQuintuple2.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userLabelQuintuple2.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple2.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple2.ColCount = 4;
            this.userLabelQuintuple2.ColHeaderWidth = 106;
            this.userLabelQuintuple2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple2.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple2.ForeColor2 = System.Drawing.Color.White;
            this.userLabelQuintuple2.ForeColor3 = System.Drawing.Color.White;
            this.userLabelQuintuple2.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple2.Location = new System.Drawing.Point(355, 52);
            this.userLabelQuintuple2.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.userLabelQuintuple2.Name = "userLabelQuintuple2";
            this.userLabelQuintuple2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple2.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple2.TabIndex = 4;
            this.userLabelQuintuple2.Text1 = "A";
            this.userLabelQuintuple2.Text2 = "B";
            this.userLabelQuintuple2.Text3 = "C";
            this.userLabelQuintuple2.Text4 = "Total";
            this.userLabelQuintuple2.Text5 = "";
            // 
            // ulQDemand_Max
            // 
            this.ulQDemand_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQDemand_Max.AllowNarrowSetWidth = true;
            this.ulQDemand_Max.BackColor = System.Drawing.Color.White;
            this.ulQDemand_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulQDemand_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulQDemand_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulQDemand_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulQDemand_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQDemand_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQDemand_Max.ColCount = 4;
            this.ulQDemand_Max.ColHeaderWidth = 106;
            this.ulQDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQDemand_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQDemand_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQDemand_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQDemand_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQDemand_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQDemand_Max.Location = new System.Drawing.Point(355, 86);
            this.ulQDemand_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulQDemand_Max.MaxRatio = 0.9F;
            this.ulQDemand_Max.MaxRatioSub = 0.9F;
            this.ulQDemand_Max.Name = "ulQDemand_Max";
            this.ulQDemand_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQDemand_Max.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulQDemand_Max.Size = new System.Drawing.Size(318, 23);
            this.ulQDemand_Max.TabIndex = 6;
            this.ulQDemand_Max.Text = "Reactive Power [VAR]";
            this.ulQDemand_Max.Text1 = "";
            this.ulQDemand_Max.Text2 = "";
            this.ulQDemand_Max.Text3 = "";
            this.ulQDemand_Max.Text4 = "";
            this.ulQDemand_Max.Text5 = null;
            // 
            // userLabelQuintuple5
            // 
            this.userLabelQuintuple5.AllowNarrowSetWidth = true;
            this.userLabelQuintuple5.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple5.BackColor2 = System.Drawing.Color.Red;
            this.userLabelQuintuple5.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userLabelQuintuple5.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple5.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple5.ColCount = 4;
            this.userLabelQuintuple5.ColHeaderWidth = 106;
            this.userLabelQuintuple5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple5.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple5.ForeColor2 = System.Drawing.Color.White;
            this.userLabelQuintuple5.ForeColor3 = System.Drawing.Color.White;
            this.userLabelQuintuple5.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple5.Location = new System.Drawing.Point(9, 52);
            this.userLabelQuintuple5.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.userLabelQuintuple5.Name = "userLabelQuintuple5";
            this.userLabelQuintuple5.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple5.TabIndex = 4;
            this.userLabelQuintuple5.Text1 = "A";
            this.userLabelQuintuple5.Text2 = "B";
            this.userLabelQuintuple5.Text3 = "C";
            this.userLabelQuintuple5.Text4 = "Total";
            this.userLabelQuintuple5.Text5 = "";
            // 
            // ulPDemand_Max
            // 
            this.ulPDemand_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDemand_Max.AllowNarrowSetWidth = true;
            this.ulPDemand_Max.BackColor = System.Drawing.Color.White;
            this.ulPDemand_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPDemand_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPDemand_Max.ColCount = 4;
            this.ulPDemand_Max.ColHeaderWidth = 106;
            this.ulPDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDemand_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.Location = new System.Drawing.Point(355, 63);
            this.ulPDemand_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDemand_Max.MaxRatio = 0.9F;
            this.ulPDemand_Max.MaxRatioSub = 0.9F;
            this.ulPDemand_Max.Name = "ulPDemand_Max";
            this.ulPDemand_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPDemand_Max.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulPDemand_Max.Size = new System.Drawing.Size(318, 23);
            this.ulPDemand_Max.TabIndex = 5;
            this.ulPDemand_Max.Text = "Active Power [W]";
            this.ulPDemand_Max.Text1 = "";
            this.ulPDemand_Max.Text2 = "";
            this.ulPDemand_Max.Text3 = "";
            this.ulPDemand_Max.Text4 = "";
            this.ulPDemand_Max.Text5 = null;
            // 
            // ulSDemand_Max
            // 
            this.ulSDemand_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulSDemand_Max.AllowNarrowSetWidth = true;
            this.ulSDemand_Max.BackColor = System.Drawing.Color.White;
            this.ulSDemand_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulSDemand_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulSDemand_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulSDemand_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulSDemand_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulSDemand_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulSDemand_Max.ColCount = 4;
            this.ulSDemand_Max.ColHeaderWidth = 106;
            this.ulSDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulSDemand_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulSDemand_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulSDemand_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulSDemand_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulSDemand_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulSDemand_Max.Location = new System.Drawing.Point(355, 109);
            this.ulSDemand_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulSDemand_Max.MaxRatio = 0.9F;
            this.ulSDemand_Max.MaxRatioSub = 0.9F;
            this.ulSDemand_Max.Name = "ulSDemand_Max";
            this.ulSDemand_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulSDemand_Max.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulSDemand_Max.Size = new System.Drawing.Size(318, 23);
            this.ulSDemand_Max.TabIndex = 7;
            this.ulSDemand_Max.Text = "Apparent Power [VA]";
            this.ulSDemand_Max.Text1 = "";
            this.ulSDemand_Max.Text2 = "";
            this.ulSDemand_Max.Text3 = "";
            this.ulSDemand_Max.Text4 = "";
            this.ulSDemand_Max.Text5 = null;
            // 
            // usTitleVLN_Max
            // 
            this.usTitleVLN_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN_Max.Controls.Add(this.userLabelQuintuple12);
            this.usTitleVLN_Max.Controls.Add(this.ulVLL_Min);
            this.usTitleVLN_Max.Controls.Add(this.userShape1);
            this.usTitleVLN_Max.Controls.Add(this.ulFreq_Min);
            this.usTitleVLN_Max.Controls.Add(this.usSubSwell);
            this.usTitleVLN_Max.Controls.Add(this.ulVLNResidual_Min);
            this.usTitleVLN_Max.Controls.Add(this.userLabelQuintuple7);
            this.usTitleVLN_Max.Controls.Add(this.userLabelQuintuple11);
            this.usTitleVLN_Max.Controls.Add(this.userLabelQuintuple6);
            this.usTitleVLN_Max.Controls.Add(this.ulVLN_Min);
            this.usTitleVLN_Max.Controls.Add(this.ulVLLHeader1);
            this.usTitleVLN_Max.Controls.Add(this.ulVLL_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulTemp_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulVLNResidual_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulFreq_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulVLNHeader1);
            this.usTitleVLN_Max.Controls.Add(this.ulVFundLNThd_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulVLNUnbalance_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulVLN_Max);
            this.usTitleVLN_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVLN_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN_Max.Location = new System.Drawing.Point(10, 30);
            this.usTitleVLN_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVLN_Max.Name = "usTitleVLN_Max";
            this.usTitleVLN_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVLN_Max.Size = new System.Drawing.Size(336, 552);
            this.usTitleVLN_Max.TabIndex = 1;
            this.usTitleVLN_Max.Title = "Voltage";
            // 
            // userLabelQuintuple12
            // 
            this.userLabelQuintuple12.AllowNarrowSetWidth = true;
            this.userLabelQuintuple12.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple12.BackColor2 = System.Drawing.Color.Red;
            this.userLabelQuintuple12.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userLabelQuintuple12.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple12.BackColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple12.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple12.ColCount = 4;
            this.userLabelQuintuple12.ColHeaderWidth = 106;
            this.userLabelQuintuple12.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple12.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple12.ForeColor2 = System.Drawing.Color.White;
            this.userLabelQuintuple12.ForeColor3 = System.Drawing.Color.White;
            this.userLabelQuintuple12.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple12.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple12.Location = new System.Drawing.Point(9, 327);
            this.userLabelQuintuple12.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.userLabelQuintuple12.Name = "userLabelQuintuple12";
            this.userLabelQuintuple12.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple12.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple12.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple12.TabIndex = 0;
            this.userLabelQuintuple12.Text1 = "AB";
            this.userLabelQuintuple12.Text2 = "BC";
            this.userLabelQuintuple12.Text3 = "CA";
            this.userLabelQuintuple12.Text4 = "Average";
            this.userLabelQuintuple12.Text5 = "";
            // 
            // ulVLL_Min
            // 
            this.ulVLL_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLL_Min.AllowNarrowSetWidth = true;
            this.ulVLL_Min.BackColor = System.Drawing.Color.White;
            this.ulVLL_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLL_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLL_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLL_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLL_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulVLL_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLL_Min.ColCount = 4;
            this.ulVLL_Min.ColHeaderWidth = 106;
            this.ulVLL_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLL_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLL_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLL_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLL_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLL_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLL_Min.Location = new System.Drawing.Point(9, 338);
            this.ulVLL_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLL_Min.MaxRatio = 0.9F;
            this.ulVLL_Min.Name = "ulVLL_Min";
            this.ulVLL_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLL_Min.Size = new System.Drawing.Size(318, 23);
            this.ulVLL_Min.TabIndex = 1;
            this.ulVLL_Min.Text = "Voltage L-L [V]";
            this.ulVLL_Min.Text1 = "";
            this.ulVLL_Min.Text2 = "";
            this.ulVLL_Min.Text3 = "";
            this.ulVLL_Min.Text4 = "";
            this.ulVLL_Min.Text5 = null;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.userShape1.Location = new System.Drawing.Point(9, 308);
            this.userShape1.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(318, 15);
            this.userShape1.TabIndex = 9;
            this.userShape1.Text = "Voltage Min";
            this.userShape1.UseGraphicPath = true;
            // 
            // ulFreq_Min
            // 
            this.ulFreq_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFreq_Min.AllowNarrowSetWidth = true;
            this.ulFreq_Min.BackColor = System.Drawing.Color.White;
            this.ulFreq_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulFreq_Min.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Min.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Min.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Min.ColCount = 4;
            this.ulFreq_Min.ColHeaderWidth = 106;
            this.ulFreq_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFreq_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFreq_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFreq_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFreq_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFreq_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFreq_Min.Location = new System.Drawing.Point(9, 439);
            this.ulFreq_Min.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulFreq_Min.MaxRatio = 0.9F;
            this.ulFreq_Min.Name = "ulFreq_Min";
            this.ulFreq_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulFreq_Min.Size = new System.Drawing.Size(318, 23);
            this.ulFreq_Min.TabIndex = 0;
            this.ulFreq_Min.Text = "Frequency [Hz]";
            this.ulFreq_Min.Text1 = "";
            this.ulFreq_Min.Text2 = "";
            this.ulFreq_Min.Text3 = "";
            this.ulFreq_Min.Text4 = "";
            this.ulFreq_Min.Text5 = null;
            // 
            // usSubSwell
            // 
            this.usSubSwell.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubSwell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usSubSwell.BorderCorner = 0;
            this.usSubSwell.CustomObject = null;
            this.usSubSwell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubSwell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usSubSwell.Location = new System.Drawing.Point(9, 33);
            this.usSubSwell.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.usSubSwell.Name = "usSubSwell";
            this.usSubSwell.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubSwell.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubSwell.Size = new System.Drawing.Size(318, 15);
            this.usSubSwell.TabIndex = 8;
            this.usSubSwell.Text = "Voltage Max";
            this.usSubSwell.UseGraphicPath = true;
            // 
            // ulVLNResidual_Min
            // 
            this.ulVLNResidual_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLNResidual_Min.AllowNarrowSetWidth = true;
            this.ulVLNResidual_Min.BackColor = System.Drawing.Color.White;
            this.ulVLNResidual_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLNResidual_Min.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNResidual_Min.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNResidual_Min.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNResidual_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNResidual_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNResidual_Min.ColCount = 4;
            this.ulVLNResidual_Min.ColHeaderWidth = 106;
            this.ulVLNResidual_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLNResidual_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLNResidual_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNResidual_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNResidual_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNResidual_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNResidual_Min.Location = new System.Drawing.Point(9, 409);
            this.ulVLNResidual_Min.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulVLNResidual_Min.MaxRatio = 0.9F;
            this.ulVLNResidual_Min.Name = "ulVLNResidual_Min";
            this.ulVLNResidual_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLNResidual_Min.Size = new System.Drawing.Size(318, 23);
            this.ulVLNResidual_Min.TabIndex = 2;
            this.ulVLNResidual_Min.Text = "Residual Voltage [V]";
            this.ulVLNResidual_Min.Text1 = "";
            this.ulVLNResidual_Min.Text2 = "";
            this.ulVLNResidual_Min.Text3 = "";
            this.ulVLNResidual_Min.Text4 = "";
            this.ulVLNResidual_Min.Text5 = null;
            // 
            // userLabelQuintuple7
            // 
            this.userLabelQuintuple7.AllowNarrowSetWidth = true;
            this.userLabelQuintuple7.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple7.BackColor2 = System.Drawing.Color.Red;
            this.userLabelQuintuple7.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userLabelQuintuple7.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple7.BackColor5 = System.Drawing.Color.Gray;
            this.userLabelQuintuple7.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple7.ColCount = 4;
            this.userLabelQuintuple7.ColHeaderWidth = 106;
            this.userLabelQuintuple7.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple7.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple7.ForeColor2 = System.Drawing.Color.White;
            this.userLabelQuintuple7.ForeColor3 = System.Drawing.Color.White;
            this.userLabelQuintuple7.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple7.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple7.Location = new System.Drawing.Point(9, 134);
            this.userLabelQuintuple7.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
            this.userLabelQuintuple7.Name = "userLabelQuintuple7";
            this.userLabelQuintuple7.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple7.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple7.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple7.TabIndex = 7;
            this.userLabelQuintuple7.Text1 = "A";
            this.userLabelQuintuple7.Text2 = "B";
            this.userLabelQuintuple7.Text3 = "C";
            this.userLabelQuintuple7.Text4 = "";
            this.userLabelQuintuple7.Text5 = "Residual";
            // 
            // userLabelQuintuple11
            // 
            this.userLabelQuintuple11.AllowNarrowSetWidth = true;
            this.userLabelQuintuple11.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple11.BackColor2 = System.Drawing.Color.Red;
            this.userLabelQuintuple11.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userLabelQuintuple11.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple11.BackColor5 = System.Drawing.Color.Gray;
            this.userLabelQuintuple11.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple11.ColCount = 4;
            this.userLabelQuintuple11.ColHeaderWidth = 106;
            this.userLabelQuintuple11.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple11.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple11.ForeColor2 = System.Drawing.Color.White;
            this.userLabelQuintuple11.ForeColor3 = System.Drawing.Color.White;
            this.userLabelQuintuple11.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple11.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple11.Location = new System.Drawing.Point(9, 368);
            this.userLabelQuintuple11.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
            this.userLabelQuintuple11.Name = "userLabelQuintuple11";
            this.userLabelQuintuple11.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple11.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple11.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple11.TabIndex = 0;
            this.userLabelQuintuple11.Text1 = "A";
            this.userLabelQuintuple11.Text2 = "B";
            this.userLabelQuintuple11.Text3 = "C";
            this.userLabelQuintuple11.Text4 = "Average";
            this.userLabelQuintuple11.Text5 = "Residual";
            // 
            // userLabelQuintuple6
            // 
            this.userLabelQuintuple6.AllowNarrowSetWidth = true;
            this.userLabelQuintuple6.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple6.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple6.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple6.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple6.ColCount = 4;
            this.userLabelQuintuple6.ColHeaderWidth = 106;
            this.userLabelQuintuple6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple6.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.Location = new System.Drawing.Point(9, 176);
            this.userLabelQuintuple6.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
            this.userLabelQuintuple6.Name = "userLabelQuintuple6";
            this.userLabelQuintuple6.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple6.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple6.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple6.TabIndex = 6;
            this.userLabelQuintuple6.Text1 = "L-N";
            this.userLabelQuintuple6.Text2 = "L-L";
            this.userLabelQuintuple6.Text3 = "U0";
            this.userLabelQuintuple6.Text4 = "U2";
            this.userLabelQuintuple6.Text5 = null;
            // 
            // ulVLN_Min
            // 
            this.ulVLN_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLN_Min.AllowNarrowSetWidth = true;
            this.ulVLN_Min.BackColor = System.Drawing.Color.White;
            this.ulVLN_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLN_Min.ColCount = 4;
            this.ulVLN_Min.ColHeaderWidth = 106;
            this.ulVLN_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLN_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLN_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLN_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLN_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLN_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLN_Min.Location = new System.Drawing.Point(9, 379);
            this.ulVLN_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLN_Min.MaxRatio = 0.9F;
            this.ulVLN_Min.Name = "ulVLN_Min";
            this.ulVLN_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLN_Min.Size = new System.Drawing.Size(318, 23);
            this.ulVLN_Min.TabIndex = 1;
            this.ulVLN_Min.Text = "Voltage L-N [V]";
            this.ulVLN_Min.Text1 = "";
            this.ulVLN_Min.Text2 = "";
            this.ulVLN_Min.Text3 = "";
            this.ulVLN_Min.Text4 = "";
            this.ulVLN_Min.Text5 = null;
            // 
            // ulVLLHeader1
            // 
            this.ulVLLHeader1.AllowNarrowSetWidth = true;
            this.ulVLLHeader1.BackColor1 = System.Drawing.Color.Black;
            this.ulVLLHeader1.BackColor2 = System.Drawing.Color.Red;
            this.ulVLLHeader1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.ulVLLHeader1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVLLHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLLHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLLHeader1.ColCount = 4;
            this.ulVLLHeader1.ColHeaderWidth = 106;
            this.ulVLLHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLLHeader1.ForeColor1 = System.Drawing.Color.White;
            this.ulVLLHeader1.ForeColor2 = System.Drawing.Color.White;
            this.ulVLLHeader1.ForeColor3 = System.Drawing.Color.White;
            this.ulVLLHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLLHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLLHeader1.Location = new System.Drawing.Point(9, 52);
            this.ulVLLHeader1.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulVLLHeader1.Name = "ulVLLHeader1";
            this.ulVLLHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLLHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLLHeader1.Size = new System.Drawing.Size(318, 11);
            this.ulVLLHeader1.TabIndex = 0;
            this.ulVLLHeader1.Text1 = "AB";
            this.ulVLLHeader1.Text2 = "BC";
            this.ulVLLHeader1.Text3 = "CA";
            this.ulVLLHeader1.Text4 = "Average";
            this.ulVLLHeader1.Text5 = "";
            // 
            // ulVLL_Max
            // 
            this.ulVLL_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLL_Max.AllowNarrowSetWidth = true;
            this.ulVLL_Max.BackColor = System.Drawing.Color.White;
            this.ulVLL_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLL_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLL_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLL_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLL_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulVLL_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLL_Max.ColCount = 4;
            this.ulVLL_Max.ColHeaderWidth = 106;
            this.ulVLL_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLL_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLL_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLL_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLL_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLL_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLL_Max.Location = new System.Drawing.Point(9, 63);
            this.ulVLL_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLL_Max.MaxRatio = 0.9F;
            this.ulVLL_Max.Name = "ulVLL_Max";
            this.ulVLL_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLL_Max.Size = new System.Drawing.Size(318, 23);
            this.ulVLL_Max.TabIndex = 1;
            this.ulVLL_Max.Text = "Voltage L-L [V]";
            this.ulVLL_Max.Text1 = "";
            this.ulVLL_Max.Text2 = "";
            this.ulVLL_Max.Text3 = "";
            this.ulVLL_Max.Text4 = "";
            this.ulVLL_Max.Text5 = null;
            // 
            // ulTemp_Max
            // 
            this.ulTemp_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTemp_Max.AllowNarrowSetWidth = true;
            this.ulTemp_Max.BackColor = System.Drawing.Color.White;
            this.ulTemp_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulTemp_Max.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemp_Max.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemp_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemp_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemp_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemp_Max.ColCount = 4;
            this.ulTemp_Max.ColHeaderWidth = 106;
            this.ulTemp_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTemp_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTemp_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTemp_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTemp_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTemp_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTemp_Max.Location = new System.Drawing.Point(9, 278);
            this.ulTemp_Max.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulTemp_Max.MaxRatio = 0.9F;
            this.ulTemp_Max.Name = "ulTemp_Max";
            this.ulTemp_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulTemp_Max.Size = new System.Drawing.Size(318, 23);
            this.ulTemp_Max.TabIndex = 1;
            this.ulTemp_Max.Text = "Temperature [°C]";
            this.ulTemp_Max.Text1 = "";
            this.ulTemp_Max.Text2 = "";
            this.ulTemp_Max.Text3 = "";
            this.ulTemp_Max.Text4 = "";
            this.ulTemp_Max.Text5 = null;
            // 
            // ulVLNResidual_Max
            // 
            this.ulVLNResidual_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLNResidual_Max.AllowNarrowSetWidth = true;
            this.ulVLNResidual_Max.BackColor = System.Drawing.Color.White;
            this.ulVLNResidual_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLNResidual_Max.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNResidual_Max.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNResidual_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNResidual_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNResidual_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNResidual_Max.ColCount = 4;
            this.ulVLNResidual_Max.ColHeaderWidth = 106;
            this.ulVLNResidual_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLNResidual_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLNResidual_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNResidual_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNResidual_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNResidual_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNResidual_Max.Location = new System.Drawing.Point(9, 218);
            this.ulVLNResidual_Max.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulVLNResidual_Max.MaxRatio = 0.9F;
            this.ulVLNResidual_Max.Name = "ulVLNResidual_Max";
            this.ulVLNResidual_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLNResidual_Max.Size = new System.Drawing.Size(318, 23);
            this.ulVLNResidual_Max.TabIndex = 5;
            this.ulVLNResidual_Max.Text = "Residual Voltage [V]";
            this.ulVLNResidual_Max.Text1 = "";
            this.ulVLNResidual_Max.Text2 = "";
            this.ulVLNResidual_Max.Text3 = "";
            this.ulVLNResidual_Max.Text4 = "";
            this.ulVLNResidual_Max.Text5 = null;
            // 
            // ulFreq_Max
            // 
            this.ulFreq_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFreq_Max.AllowNarrowSetWidth = true;
            this.ulFreq_Max.BackColor = System.Drawing.Color.White;
            this.ulFreq_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulFreq_Max.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Max.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Max.ColCount = 4;
            this.ulFreq_Max.ColHeaderWidth = 106;
            this.ulFreq_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFreq_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFreq_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFreq_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFreq_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFreq_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFreq_Max.Location = new System.Drawing.Point(9, 248);
            this.ulFreq_Max.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulFreq_Max.MaxRatio = 0.9F;
            this.ulFreq_Max.Name = "ulFreq_Max";
            this.ulFreq_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulFreq_Max.Size = new System.Drawing.Size(318, 23);
            this.ulFreq_Max.TabIndex = 0;
            this.ulFreq_Max.Text = "Frequency [Hz]";
            this.ulFreq_Max.Text1 = "";
            this.ulFreq_Max.Text2 = "";
            this.ulFreq_Max.Text3 = "";
            this.ulFreq_Max.Text4 = "";
            this.ulFreq_Max.Text5 = null;
            // 
            // ulVLNHeader1
            // 
            this.ulVLNHeader1.AllowNarrowSetWidth = true;
            this.ulVLNHeader1.BackColor1 = System.Drawing.Color.Black;
            this.ulVLNHeader1.BackColor2 = System.Drawing.Color.Red;
            this.ulVLNHeader1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.ulVLNHeader1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVLNHeader1.BackColor5 = System.Drawing.Color.Gray;
            this.ulVLNHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNHeader1.ColCount = 4;
            this.ulVLNHeader1.ColHeaderWidth = 106;
            this.ulVLNHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLNHeader1.ForeColor1 = System.Drawing.Color.White;
            this.ulVLNHeader1.ForeColor2 = System.Drawing.Color.White;
            this.ulVLNHeader1.ForeColor3 = System.Drawing.Color.White;
            this.ulVLNHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor5 = System.Drawing.Color.White;
            this.ulVLNHeader1.Location = new System.Drawing.Point(9, 93);
            this.ulVLNHeader1.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
            this.ulVLNHeader1.Name = "ulVLNHeader1";
            this.ulVLNHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader1.Size = new System.Drawing.Size(318, 11);
            this.ulVLNHeader1.TabIndex = 0;
            this.ulVLNHeader1.Text1 = "A";
            this.ulVLNHeader1.Text2 = "B";
            this.ulVLNHeader1.Text3 = "C";
            this.ulVLNHeader1.Text4 = "Average";
            this.ulVLNHeader1.Text5 = "Residual";
            // 
            // ulVFundLNThd_Max
            // 
            this.ulVFundLNThd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLNThd_Max.AllowNarrowSetWidth = true;
            this.ulVFundLNThd_Max.BackColor = System.Drawing.Color.White;
            this.ulVFundLNThd_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLNThd_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLNThd_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLNThd_Max.ColCount = 4;
            this.ulVFundLNThd_Max.ColHeaderWidth = 106;
            this.ulVFundLNThd_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLNThd_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.Location = new System.Drawing.Point(9, 146);
            this.ulVFundLNThd_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLNThd_Max.MaxRatio = 0.9F;
            this.ulVFundLNThd_Max.Name = "ulVFundLNThd_Max";
            this.ulVFundLNThd_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVFundLNThd_Max.Size = new System.Drawing.Size(318, 23);
            this.ulVFundLNThd_Max.TabIndex = 2;
            this.ulVFundLNThd_Max.Text = "Voltage THD [%]";
            this.ulVFundLNThd_Max.Text1 = "";
            this.ulVFundLNThd_Max.Text2 = "";
            this.ulVFundLNThd_Max.Text3 = "";
            this.ulVFundLNThd_Max.Text4 = "";
            this.ulVFundLNThd_Max.Text5 = null;
            // 
            // ulVLNUnbalance_Max
            // 
            this.ulVLNUnbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLNUnbalance_Max.AllowNarrowSetWidth = true;
            this.ulVLNUnbalance_Max.BackColor = System.Drawing.Color.White;
            this.ulVLNUnbalance_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNUnbalance_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNUnbalance_Max.ColCount = 4;
            this.ulVLNUnbalance_Max.ColHeaderWidth = 106;
            this.ulVLNUnbalance_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLNUnbalance_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance_Max.Location = new System.Drawing.Point(9, 188);
            this.ulVLNUnbalance_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLNUnbalance_Max.MaxRatio = 0.9F;
            this.ulVLNUnbalance_Max.Name = "ulVLNUnbalance_Max";
            this.ulVLNUnbalance_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLNUnbalance_Max.Size = new System.Drawing.Size(318, 23);
            this.ulVLNUnbalance_Max.TabIndex = 4;
            this.ulVLNUnbalance_Max.Text = "Unbalance [%]";
            this.ulVLNUnbalance_Max.Text1 = "";
            this.ulVLNUnbalance_Max.Text2 = "";
            this.ulVLNUnbalance_Max.Text3 = "";
            this.ulVLNUnbalance_Max.Text4 = "";
            this.ulVLNUnbalance_Max.Text5 = null;
            // 
            // ulVLN_Max
            // 
            this.ulVLN_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLN_Max.AllowNarrowSetWidth = true;
            this.ulVLN_Max.BackColor = System.Drawing.Color.White;
            this.ulVLN_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLN_Max.ColCount = 4;
            this.ulVLN_Max.ColHeaderWidth = 106;
            this.ulVLN_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLN_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLN_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLN_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLN_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLN_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLN_Max.Location = new System.Drawing.Point(9, 104);
            this.ulVLN_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLN_Max.MaxRatio = 0.9F;
            this.ulVLN_Max.Name = "ulVLN_Max";
            this.ulVLN_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLN_Max.Size = new System.Drawing.Size(318, 23);
            this.ulVLN_Max.TabIndex = 1;
            this.ulVLN_Max.Text = "Voltage L-N [V]";
            this.ulVLN_Max.Text1 = "";
            this.ulVLN_Max.Text2 = "";
            this.ulVLN_Max.Text3 = "";
            this.ulVLN_Max.Text4 = "";
            this.ulVLN_Max.Text5 = null;
            // 
            // usTopMax
            // 
            this.usTopMax.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMax.BackColor = System.Drawing.Color.White;
            this.usTopMax.BorderColor = System.Drawing.Color.White;
            this.usTopMax.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(1038, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "Daldadex 3300EN Main";
            // 
            // usDeviceAddress
            // 
            this.usDeviceAddress.BackColor = System.Drawing.SystemColors.Window;
            this.usDeviceAddress.DefaultText = "";
            this.usDeviceAddress.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usDeviceAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usDeviceAddress.Location = new System.Drawing.Point(114, 30);
            this.usDeviceAddress.Name = "usDeviceAddress";
            this.usDeviceAddress.ReadOnly = true;
            this.usDeviceAddress.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usDeviceAddress.Size = new System.Drawing.Size(48, 23);
            this.usDeviceAddress.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(1055, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(1064, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 640);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 640);
            this.usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(95, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "Device Address";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 664);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(1074, 48);
            this.pBottom.TabIndex = 12;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(12, 6);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(150, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto Polling ( 1000 ms )";
            this.cbAutoRefresh.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbAutoRefresh.UseCompatibleTextRendering = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.ubReset);
            this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pAuto.Location = new System.Drawing.Point(962, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 31);
            this.pAuto.TabIndex = 1;
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(35, 6);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 0;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColor = System.Drawing.Color.FromArgb(88, 115, 144);
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usBottom.Size = new System.Drawing.Size(1050, 15);
            this.usBottom.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(1074, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measured Data (Peak)";
            // 
            // MeasPeakView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.usDeviceAddress);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "MeasPeakView";
            this.Size = new System.Drawing.Size(1074, 712);
            this.pMain.ResumeLayout(false);
            this.usTitlePower_Max.ResumeLayout(false);
            this.usTitleCurrent_Max.ResumeLayout(false);
            this.usTitleOther_Max.ResumeLayout(false);
            this.usTitleVLN_Max.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private IContainer components = null;
        private Panel pMain;
        /// <summary>
        /// Each UserLabelQuintuple is one row with a caption and five cells, Text1 to Text5. Header
        /// rows carry column captions such as A, B, C and Total, and value rows receive data
        /// through InitializeBindings.
        /// </summary>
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
    }
}
