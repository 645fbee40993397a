/*
 * A WinForms panel that edits the main system setup of one or more Modbus TCP devices: name,
 * location, installation date, system time, locale units, timezone, summer-time rules and NTP. The
 * constructor builds the controls and binds each field of a MainSystemSetupWatch to an editor, a
 * label, a section caption and a value provider. AssignMany stores the target address list.
 * RefreshMany, CompareMany and ApplyMany pass that list, the watch and GetLambda/SetLambda to a
 * WatchableHandler, whose callback updates the footer status and re-enables the button. Apply also
 * offers a retry on failed devices, then refreshes and raises OnReporting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.A3700N;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using Task = System.Threading.Tasks.Task;
using StuffMainSystemSetup = LanvoNix.Modbus.A3500E.Main.StuffMainSystemSetup;
using TamperedModbus = LanvoNix.Modbus.TamperedModbus;

namespace LanvoNix.View.A3500E.Main
{
    [ToolboxItem(false)]
    public class MainSystemSetupView : UserControl, IPollableAlias, IPollable, IReporterAlias
    {
        /// <summary>
        /// Running counter shared by the apply, refresh and compare callbacks. Each completion
        /// increments it before writing the footer text, so the number grows across all three
        /// operations.
        /// </summary>
        private int _count;
        /// <summary>
        /// Holds the bound field values. Refresh and compare fill it from devices, and apply sends
        /// its values to them.
        /// </summary>
        private MainSystemSetupWatch _watch;
        /// <summary>
        /// Current target device addresses. AssignMany is the only method shown that replaces it,
        /// and it stores a copy of the caller's list.
        /// </summary>
        private List<string> _ipList;
        private bool _isUserDisposable;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabel usBottom;
        private UserLabel uslLocation;
        private UserTextBox utbName;
        private UserTextBox utbLocation;
        private UserLabel uslName;
        private UserLabel uslInstall;
        private UserTextBox utbInstall;
        private UserTextBox utbTimezoneOffset;
        private UserLabel uslTimezoneOffset;
        private UserLabel uslStartMonth;
        private ComboBox cboStartMonth;
        private ComboBox cboSummerTimeEnable;
        private UserLabel uslSummerTimeEnable;
        private ComboBox cboStartDayOfWeek;
        private UserLabel uslStartDayOfWeek;
        private ComboBox cboEndMonth;
        private UserLabel uslEndMonth;
        private UserLabel uslEndDayOfWeek;
        private UserTextBox utbEndMinuteOfDay;
        private UserLabel uslEndMinuteOfDay;
        private UserTextBox utbStartMinuteOfDay;
        private ComboBox cboEndWeek;
        private UserLabel uslEndWeek;
        private ComboBox cboEndDayOfWeek;
        private UserLabel uslStartMinuteOfDay;
        private ComboBox cboStartWeek;
        private UserLabel uslStartWeek;
        private UserLabel uslSummerTimeOffset;
        private UserTextBox utbSummerTimeOffset;
        private UserLabel uslNtpServer;
        private UserLabel uslNtpSyncMode;
        private UserTextBox utbNtpSyncMaxDrift;
        private UserTextBox utbNtpSyncPeriod;
        private UserTextBox utbNtpServer;
        private ComboBox cboNtpSyncMode;
        private UserLabel uslNtpSyncPeriod;
        private UserLabel uslNtpSyncMaxDrift;
        private UserShape usSubLocale;
        private UserShape usSubSummerTime;
        private UserShape usSubNtp;
        private UserGroupLabel uglMain;
        /// <summary>
        /// Lock taken by the three operations and by close while they start their work.
        /// </summary>
        private object _syncObject = new object();
        private UserShape usTitleDesc;
        /// <summary>
        /// Read after InitializeComponent, so this holds the designer height of the view (556).
        /// </summary>
        private readonly int _viewHeigh;
        /// <summary>
        /// Read after InitializeComponent, so this holds the designer height of the group label
        /// (464).
        /// </summary>
        private readonly int _groupLabelHeigh;
        private UserLabel uslTempUnit;
        private ComboBox cboTempUnit;
        private UserLabel uslEnergyUnit;
        private ComboBox cboEnergyUnit;
        private UserShape usSubSystemTime;
        private UserLabel uslSystemUtc;
        private UserLabel uslSystemLocal;
        private UserTextBox utbSystemUtc;
        private UserTextBox utbSystemLocal;
        private IContainer components = null;

        public MainSystemSetupView()
        {
            // InitializeComponent must run first: the height reads and InitializeBinding below
            // dereference controls it creates.
            InitializeComponent();

            _watch     = new MainSystemSetupWatch();
            _ipList    = new List<string>();
            _viewHeigh = Height;
            _groupLabelHeigh = uglMain.Height;
            InitializeBinding();
        }

        /// <summary>
        /// Setting this also shows or hides the close button. The designer hides that button, so it
        /// stays hidden until this is set to true.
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
        /// Raised only from the apply callback, twice per apply, once for the temperature-unit
        /// category and once for the time-offset category.
        /// </summary>
        public event EventHandler<SharedAliasEventArgs> OnReporting;

        /// <summary>
        /// Fills each combo box with its enum items before binding, so the bound SelectedValue can
        /// match an item. It then binds every watch field to its editor, label, section caption and
        /// provider.
        /// </summary>
        private void InitializeBinding()
        {
            cboSummerTimeEnable.InitializeEnums<EnableState>(f => f.ToDisplayString());
            cboStartMonth.InitializeEnums<SummerTimeMonth>(f => f.ToDisplayString());
            cboStartWeek.InitializeEnums<SummerTimeWeek>(f => f.ToDisplayString());
            cboStartDayOfWeek.InitializeEnums<SummerTimeDayOfWeek>(f => f.ToString());
            cboEndMonth.InitializeEnums<SummerTimeMonth>(f => f.ToDisplayString());
            cboEndWeek.InitializeEnums<SummerTimeWeek>(f => f.ToDisplayString());
            cboEndDayOfWeek.InitializeEnums<SummerTimeDayOfWeek>(f => f.ToString());
            cboNtpSyncMode.InitializeEnums<NtpSyncMode>(f => f.ToDisplayString());
            cboTempUnit.InitializeEnums<TempUnit>(f => f.ToDisplayString());
            cboEnergyUnit.InitializeEnums<EnergyUnit>(f => f.ToString());

            // For text boxes, the first pair links Text with the field's Parameter (flags true,
            // true) and the second links BackColor with the field's BackColor (flags false,
            // false).
            var fieldTextBox = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text,      i => i.Parameter,  true,  true ),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor,  false, false),
            };

            // Same pairing for combo boxes, with SelectedValue as the value side.
            var fieldComboBox = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(   c => c.SelectedValue, i => i.Parameter, true,  true ),
                new ExpressionPair<ComboBox>(   c => c.BackColor,     i => i.BackColor, false, false),
            };

            var providerIPAddress = new ProviderIPAddress();
            var providerDate      = new ProviderUserDate();
            var providerEncoding  = new ProviderEncoding();
            // Range 0 to 1439, the minutes of one day (24 × 60 − 1), so 1439 is 23:59. This one
            // provider instance is shared by the summer-time offset and the start and end minute
            // fields.
            var providerUInt16    = new ProviderUshort(0x00 /*00*/, 0x59F /*1439*/);
            
            _watch.Name                  .AddBindings(fieldTextBox, utbName                 , uslName                 , usTitleDesc.Text, providerEncoding );
            _watch.Location              .AddBindings(fieldTextBox, utbLocation             , uslLocation             , usTitleDesc.Text, providerEncoding );
            _watch.Install               .AddBindings(fieldTextBox, utbInstall              , uslInstall              , usTitleDesc.Text, providerDate     );
            // The two system-time rows pass null instead of a section caption and format as
            // yyyy-MM-dd HH:mm:ss. UTC uses ProviderDateTime and local uses ProviderDateTimeUtc.
            _watch.SystemUtc             .AddBindings(fieldTextBox, utbSystemUtc            , uslSystemUtc            , null, new ProviderDateTime         ("yyyy-MM-dd HH:mm:ss"));
            _watch.SystemTimeLocal       .AddBindings(fieldTextBox, utbSystemLocal          , uslSystemLocal          , null, new ProviderDateTimeUtc      ("yyyy-MM-dd HH:mm:ss"));
            // Bounds −720 to 840 minutes, that is UTC−12:00 to UTC+14:00, in the minutes unit the
            // label shows.
            _watch.TimezoneOffset        .AddBindings(fieldTextBox, utbTimezoneOffset       , uslTimezoneOffset       , usSubLocale.Text, new ProviderShort(-0x2D0 /*-720*/, 0x348 /*840*/, 0x21C /*540*/));
            _watch.TemperatureUnit       .AddBindings(fieldComboBox,cboTempUnit             , uslTempUnit             , usSubLocale.Text, new ProviderEnum<TempUnit> (f => f.ToDisplayString()));
            _watch.EnergyUnit            .AddBindings(fieldComboBox,cboEnergyUnit           , uslEnergyUnit           , usSubLocale.Text, new ProviderEnum<EnergyUnit> (f => f.ToString()));
            _watch.SummerTimeEnable      .AddBindings(fieldComboBox,cboSummerTimeEnable     , uslSummerTimeEnable     , usSubSummerTime.Text, new ProviderEnum<EnableState>(f => f.ToDisplayString()));
            _watch.SummerTimeOffset      .AddBindings(fieldTextBox, utbSummerTimeOffset     , uslSummerTimeOffset     , usSubSummerTime.Text, providerUInt16);
            _watch.StartMonth            .AddBindings(fieldComboBox,cboStartMonth           , uslStartMonth           , usSubSummerTime.Text, new ProviderEnum<SummerTimeMonth>(f => f.ToDisplayString()));
            _watch.StartWeek             .AddBindings(fieldComboBox,cboStartWeek            , uslStartWeek            , usSubSummerTime.Text, new ProviderEnum<SummerTimeWeek>(f => f.ToDisplayString()));
            _watch.StartDayOfWeek        .AddBindings(fieldComboBox,cboStartDayOfWeek       , uslStartDayOfWeek       , usSubSummerTime.Text, new ProviderEnum<SummerTimeDayOfWeek>());
            _watch.StartMinuteOfDay      .AddBindings(fieldTextBox, utbStartMinuteOfDay     , uslStartMinuteOfDay     , usSubSummerTime.Text, providerUInt16);
            _watch.EndMonth              .AddBindings(fieldComboBox,cboEndMonth             , uslEndMonth             , usSubSummerTime.Text, new ProviderEnum<SummerTimeMonth>(f => f.ToDisplayString()));
            _watch.EndWeek               .AddBindings(fieldComboBox,cboEndWeek              , uslEndWeek              , usSubSummerTime.Text, new ProviderEnum<SummerTimeWeek>(f => f.ToDisplayString()));
            _watch.EndDayOfWeek          .AddBindings(fieldComboBox,cboEndDayOfWeek         , uslEndDayOfWeek         , usSubSummerTime.Text, new ProviderEnum<SummerTimeDayOfWeek>(f => f.ToString()));
            _watch.EndMinuteOfDay        .AddBindings(fieldTextBox, utbEndMinuteOfDay       , uslEndMinuteOfDay       , usSubSummerTime.Text, providerUInt16);
            _watch.NtpServer             .AddBindings(fieldTextBox, utbNtpServer            , uslNtpServer            , usSubNtp.Text, providerIPAddress);
            _watch.NtpSyncMode           .AddBindings(fieldComboBox,cboNtpSyncMode          , uslNtpSyncMode          , usSubNtp.Text, new ProviderEnum<NtpSyncMode>(f => f.ToDisplayString()));
            // Sync period bounds are 60 to 999 seconds and max drift bounds are 1 to 1000 ms,
            // matching the units on their labels.
            _watch.NtpSyncPeriod         .AddBindings(fieldTextBox, utbNtpSyncPeriod        , uslNtpSyncPeriod        , usSubNtp.Text, new ProviderUshort( 0x3C /*60 */, 0x3E7 /*999*/, 0x258 /*600*/));
            _watch.NtpSyncMaxDrift       .AddBindings(fieldTextBox, utbNtpSyncMaxDrift      , uslNtpSyncMaxDrift      , usSubNtp.Text, new ProviderUshort( 0x001,  0x3E8, 0x001 /*  1*/));
        }

        /// <summary>
        /// Selects the device family for WatchableHandler.From and TamperedModbus.
        /// </summary>
        public DaldadexType Alias { get; set; }
        
        /// <summary>
        /// Returns false and keeps the list when the new addresses equal the current ones in the
        /// same order. For example, [A, B] against [B, A] fails SequenceEqual, so the list is
        /// replaced and the method returns true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_ipList))
                return false;

            _ipList = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Local copies are captured by the completion callback.
            var watch     = _watch;
            // Null means all assigned devices. A retry passes only the addresses that failed.
            var temp      = ipAddrApply ?? _ipList;
            // True when temp omits some assigned address. For example, assigned {A5, A6, A7} and
            // temp {A5, A6} leave {A7}, giving true. The flag is forwarded to ApplyChangesSmart.
            var isZAppend = _ipList.Except(temp).Any(); // A5 & A6 & A7 - A5 & A6

            lock (_syncObject)
            {
                // RunSynchronously executes this lambda before the handler call, so Apply is
                // disabled and the spinner shown before any device work starts.
                new Task(() =>
                {
                    usApply.Enabled  = false;
                    userLoading.Visible = true;

                }).RunSynchronously();

                var mh = WatchableHandler.From(Alias, 0);

                // Writes the watch to the temp devices through SetLambda. The callback receives
                // the elapsed time, the batch result and whether anything changed.
                mh.ApplyChangesSmart<StuffMainSystemSetup, SectionType>(temp, watch, GetLambda, SetLambda, isZAppend, (ts, result, isChanged) =>
                {
                    // Example footer: "Apply | #3 | 14:05:09 | 812 ms".
                    usBottom.Text      = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled    = true;
                    usApply.Focus();
                    userLoading.Visible = false;

                    // When nothing changed, only the button and spinner are restored: no retry
                    // prompt, refresh or report follows.
                    if (!isChanged)
                        return;

                    // Print UserBox To Retry Apply (or Nothing)!
                    if (result.Fail.Count > 0)
                    {
                        // When a device fails, a retry dialog appears. Yes re-enters ApplyMany
                        // with just the failed addresses and returns, so that nested apply's
                        // callback does the refresh and reporting instead.
                        var userBox = new FormPopupBox
                        {
                            Ctrl = new A3700.PanelRetry { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent
                        };

                        if (userBox.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                            return;
                        }
                    }

                    // Default Refresh.
                    WatchableHandler.From(Alias, 0).Refresh<StuffMainSystemSetup>(temp, watch, GetLambda, null);

                    // Listeners get the successful part of the batch result for each category.
                    OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, SharedCategory.MainTemperatureUnit, result.Successful));
                    OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, SharedCategory.MainTimeOffset, result.Successful));
                    
                });

            }

        }

        /// <summary>
        /// Reads every assigned device into the watch through GetLambda, then re-enables Refresh
        /// and updates the footer.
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

                var mh = WatchableHandler.From(Alias, 0);

                mh.Refresh<StuffMainSystemSetup>(_ipList, _watch, GetLambda, (ts) =>
                {
                    usBottom.Text   = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// Same pattern as refresh, but compares device values through the handler and passes the
        /// title text as its last argument.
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

                var mh = WatchableHandler.From(Alias, 0);

                mh.Compare<StuffMainSystemSetup>(_ipList, _watch, GetLambda, (ts) =>
                {
                    usBottom.Text     = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;

                }, usTop.Text);
            }
        }

        /// <summary>
        /// Wraps the client in a TamperedModbus typed as A3500EMain, with the current Alias, and
        /// reads the whole setup block.
        /// </summary>
        private StuffMainSystemSetup GetLambda(ModbusTcpClient d)
        {
            A3500EMain c = new TamperedModbus(Alias, d);
            return c.GetMainSystemSetup();
        }

        /// <summary>
        /// The write is issued only after both unlock calls. The filter passed by the handler
        /// limits which sections SetMainSystemSetup writes.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffMainSystemSetup r, List<SectionType> filter)
        {
            A3500EMain c = new TamperedModbus(Alias, d);
            c.UnlockControl();
            c.UnlockSetup();
            c.SetMainSystemSetup(r, filter);
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Apply needs a Yes on the warning and then a successful password check. Cancelling
            // either leaves the devices untouched.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany(null);
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void ubCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// Works only when the parent is a Panel. Otherwise it returns and the view stays in place
        /// and undisposed.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var parent = Parent as Panel;
                if (parent == null)
                    return;

                parent.Controls.Remove(this);
                Dispose();
            }
        }
        
        #region Designer
        
        /// <summary>
        /// Disposes the designer container when disposing, then the base class releases the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. All combo boxes are DropDownList, so only the enum items added in
        /// InitializeBinding can be chosen. The close button and spinner start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboStartMonth = new System.Windows.Forms.ComboBox();
            this.cboSummerTimeEnable = new System.Windows.Forms.ComboBox();
            this.cboStartDayOfWeek = new System.Windows.Forms.ComboBox();
            this.cboEndMonth = new System.Windows.Forms.ComboBox();
            this.cboEndWeek = new System.Windows.Forms.ComboBox();
            this.cboEndDayOfWeek = new System.Windows.Forms.ComboBox();
            this.cboStartWeek = new System.Windows.Forms.ComboBox();
            this.cboNtpSyncMode = new System.Windows.Forms.ComboBox();
            this.cboTempUnit = new System.Windows.Forms.ComboBox();
            this.cboEnergyUnit = new System.Windows.Forms.ComboBox();
            this.uslSystemUtc = new LanvoNix.Presentation.UserLabel();
            this.uslSystemLocal = new LanvoNix.Presentation.UserLabel();
            this.utbSystemUtc = new LanvoNix.Presentation.UserTextBox();
            this.utbSystemLocal = new LanvoNix.Presentation.UserTextBox();
            this.uslEnergyUnit = new LanvoNix.Presentation.UserLabel();
            this.uslTempUnit = new LanvoNix.Presentation.UserLabel();
            this.usTitleDesc = new LanvoNix.Presentation.UserShape();
            this.usSubNtp = new LanvoNix.Presentation.UserShape();
            this.usSubSummerTime = new LanvoNix.Presentation.UserShape();
            this.usSubSystemTime = new LanvoNix.Presentation.UserShape();
            this.usSubLocale = new LanvoNix.Presentation.UserShape();
            this.uslNtpSyncMaxDrift = new LanvoNix.Presentation.UserLabel();
            this.uslNtpSyncPeriod = new LanvoNix.Presentation.UserLabel();
            this.uslNtpServer = new LanvoNix.Presentation.UserLabel();
            this.uslNtpSyncMode = new LanvoNix.Presentation.UserLabel();
            this.utbNtpSyncMaxDrift = new LanvoNix.Presentation.UserTextBox();
            this.utbNtpSyncPeriod = new LanvoNix.Presentation.UserTextBox();
            this.utbNtpServer = new LanvoNix.Presentation.UserTextBox();
            this.uslSummerTimeOffset = new LanvoNix.Presentation.UserLabel();
            this.utbSummerTimeOffset = new LanvoNix.Presentation.UserTextBox();
            this.uslEndMinuteOfDay = new LanvoNix.Presentation.UserLabel();
            this.utbStartMinuteOfDay = new LanvoNix.Presentation.UserTextBox();
            this.uslEndWeek = new LanvoNix.Presentation.UserLabel();
            this.uslStartMinuteOfDay = new LanvoNix.Presentation.UserLabel();
            this.uslStartWeek = new LanvoNix.Presentation.UserLabel();
            this.uslEndDayOfWeek = new LanvoNix.Presentation.UserLabel();
            this.utbEndMinuteOfDay = new LanvoNix.Presentation.UserTextBox();
            this.uslEndMonth = new LanvoNix.Presentation.UserLabel();
            this.uslStartDayOfWeek = new LanvoNix.Presentation.UserLabel();
            this.uslSummerTimeEnable = new LanvoNix.Presentation.UserLabel();
            this.utbTimezoneOffset = new LanvoNix.Presentation.UserTextBox();
            this.uslTimezoneOffset = new LanvoNix.Presentation.UserLabel();
            this.uslStartMonth = new LanvoNix.Presentation.UserLabel();
            this.uslName = new LanvoNix.Presentation.UserLabel();
            this.utbInstall = new LanvoNix.Presentation.UserTextBox();
            this.utbLocation = new LanvoNix.Presentation.UserTextBox();
            this.utbName = new LanvoNix.Presentation.UserTextBox();
            this.uslInstall = new LanvoNix.Presentation.UserLabel();
            this.uslLocation = new LanvoNix.Presentation.UserLabel();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.uglMain = new LanvoNix.Presentation.UserGroupLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboStartMonth
            // 
            this.cboStartMonth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStartMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartMonth.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboStartMonth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboStartMonth.FormattingEnabled = true;
            this.cboStartMonth.ItemHeight = 16;
            this.cboStartMonth.Location = new System.Drawing.Point(146, 322);
            this.cboStartMonth.Margin = new System.Windows.Forms.Padding(0);
            this.cboStartMonth.Name = "cboStartMonth";
            this.cboStartMonth.Size = new System.Drawing.Size(115, 22);
            this.cboStartMonth.TabIndex = 32;
            // 
            // cboSummerTimeEnable
            // 
            this.cboSummerTimeEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSummerTimeEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSummerTimeEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSummerTimeEnable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboSummerTimeEnable.FormattingEnabled = true;
            this.cboSummerTimeEnable.ItemHeight = 16;
            this.cboSummerTimeEnable.Location = new System.Drawing.Point(146, 297);
            this.cboSummerTimeEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboSummerTimeEnable.Name = "cboSummerTimeEnable";
            this.cboSummerTimeEnable.Size = new System.Drawing.Size(115, 22);
            this.cboSummerTimeEnable.TabIndex = 28;
            // 
            // cboStartDayOfWeek
            // 
            this.cboStartDayOfWeek.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStartDayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartDayOfWeek.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboStartDayOfWeek.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboStartDayOfWeek.FormattingEnabled = true;
            this.cboStartDayOfWeek.ItemHeight = 16;
            this.cboStartDayOfWeek.Location = new System.Drawing.Point(146, 347);
            this.cboStartDayOfWeek.Margin = new System.Windows.Forms.Padding(0);
            this.cboStartDayOfWeek.Name = "cboStartDayOfWeek";
            this.cboStartDayOfWeek.Size = new System.Drawing.Size(115, 22);
            this.cboStartDayOfWeek.TabIndex = 36;
            // 
            // cboEndMonth
            // 
            this.cboEndMonth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEndMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndMonth.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboEndMonth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboEndMonth.FormattingEnabled = true;
            this.cboEndMonth.ItemHeight = 16;
            this.cboEndMonth.Location = new System.Drawing.Point(146, 372);
            this.cboEndMonth.Margin = new System.Windows.Forms.Padding(0);
            this.cboEndMonth.Name = "cboEndMonth";
            this.cboEndMonth.Size = new System.Drawing.Size(115, 22);
            this.cboEndMonth.TabIndex = 40;
            // 
            // cboEndWeek
            // 
            this.cboEndWeek.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEndWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndWeek.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboEndWeek.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboEndWeek.FormattingEnabled = true;
            this.cboEndWeek.ItemHeight = 16;
            this.cboEndWeek.Location = new System.Drawing.Point(404, 372);
            this.cboEndWeek.Margin = new System.Windows.Forms.Padding(0);
            this.cboEndWeek.Name = "cboEndWeek";
            this.cboEndWeek.Size = new System.Drawing.Size(115, 22);
            this.cboEndWeek.TabIndex = 42;
            // 
            // cboEndDayOfWeek
            // 
            this.cboEndDayOfWeek.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEndDayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndDayOfWeek.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboEndDayOfWeek.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboEndDayOfWeek.FormattingEnabled = true;
            this.cboEndDayOfWeek.ItemHeight = 16;
            this.cboEndDayOfWeek.Location = new System.Drawing.Point(146, 397);
            this.cboEndDayOfWeek.Margin = new System.Windows.Forms.Padding(0);
            this.cboEndDayOfWeek.Name = "cboEndDayOfWeek";
            this.cboEndDayOfWeek.Size = new System.Drawing.Size(115, 22);
            this.cboEndDayOfWeek.TabIndex = 44;
            // 
            // cboStartWeek
            // 
            this.cboStartWeek.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStartWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartWeek.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboStartWeek.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboStartWeek.FormattingEnabled = true;
            this.cboStartWeek.ItemHeight = 16;
            this.cboStartWeek.Location = new System.Drawing.Point(404, 322);
            this.cboStartWeek.Margin = new System.Windows.Forms.Padding(0);
            this.cboStartWeek.Name = "cboStartWeek";
            this.cboStartWeek.Size = new System.Drawing.Size(115, 22);
            this.cboStartWeek.TabIndex = 34;
            // 
            // cboNtpSyncMode
            // 
            this.cboNtpSyncMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboNtpSyncMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNtpSyncMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboNtpSyncMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboNtpSyncMode.FormattingEnabled = true;
            this.cboNtpSyncMode.ItemHeight = 16;
            this.cboNtpSyncMode.Location = new System.Drawing.Point(404, 442);
            this.cboNtpSyncMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboNtpSyncMode.Name = "cboNtpSyncMode";
            this.cboNtpSyncMode.Size = new System.Drawing.Size(115, 22);
            this.cboNtpSyncMode.TabIndex = 51;
            // 
            // cboTempUnit
            // 
            this.cboTempUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboTempUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTempUnit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboTempUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboTempUnit.FormattingEnabled = true;
            this.cboTempUnit.ItemHeight = 16;
            this.cboTempUnit.Location = new System.Drawing.Point(404, 182);
            this.cboTempUnit.Margin = new System.Windows.Forms.Padding(0);
            this.cboTempUnit.Name = "cboTempUnit";
            this.cboTempUnit.Size = new System.Drawing.Size(115, 22);
            this.cboTempUnit.TabIndex = 18;
            // 
            // cboEnergyUnit
            // 
            this.cboEnergyUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEnergyUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergyUnit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboEnergyUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboEnergyUnit.FormattingEnabled = true;
            this.cboEnergyUnit.ItemHeight = 16;
            this.cboEnergyUnit.Location = new System.Drawing.Point(146, 207);
            this.cboEnergyUnit.Margin = new System.Windows.Forms.Padding(0);
            this.cboEnergyUnit.Name = "cboEnergyUnit";
            this.cboEnergyUnit.Size = new System.Drawing.Size(115, 22);
            this.cboEnergyUnit.TabIndex = 20;
            // 
            // uslSystemUtc
            // 
            this.uslSystemUtc.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSystemUtc.AllowNarrowSetWidth = true;
            this.uslSystemUtc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSystemUtc.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSystemUtc.Location = new System.Drawing.Point(279, 252);
            this.uslSystemUtc.Margin = new System.Windows.Forms.Padding(0);
            this.uslSystemUtc.MaximumRatio = 0.95F;
            this.uslSystemUtc.Name = "uslSystemUtc";
            this.uslSystemUtc.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSystemUtc.Size = new System.Drawing.Size(115, 22);
            this.uslSystemUtc.TabIndex = 24;
            this.uslSystemUtc.Text = "System Time (UTC)";
            // 
            // uslSystemLocal
            // 
            this.uslSystemLocal.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSystemLocal.AllowNarrowSetWidth = true;
            this.uslSystemLocal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSystemLocal.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSystemLocal.Location = new System.Drawing.Point(21, 252);
            this.uslSystemLocal.Margin = new System.Windows.Forms.Padding(0);
            this.uslSystemLocal.MaximumRatio = 0.95F;
            this.uslSystemLocal.Name = "uslSystemLocal";
            this.uslSystemLocal.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSystemLocal.Size = new System.Drawing.Size(115, 24);
            this.uslSystemLocal.TabIndex = 22;
            this.uslSystemLocal.Text = "System Time (Local)";
            // 
            // utbSystemUtc
            // 
            this.utbSystemUtc.BackColor = System.Drawing.SystemColors.Window;
            this.utbSystemUtc.DefaultText = "";
            this.utbSystemUtc.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSystemUtc.Location = new System.Drawing.Point(404, 252);
            this.utbSystemUtc.Margin = new System.Windows.Forms.Padding(0);
            this.utbSystemUtc.Name = "utbSystemUtc";
            this.utbSystemUtc.ReadOnly = false;
            this.utbSystemUtc.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSystemUtc.Size = new System.Drawing.Size(115, 22);
            this.utbSystemUtc.TabIndex = 25;
            // 
            // utbSystemLocal
            // 
            this.utbSystemLocal.BackColor = System.Drawing.SystemColors.Window;
            this.utbSystemLocal.DefaultText = "";
            this.utbSystemLocal.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSystemLocal.Location = new System.Drawing.Point(146, 252);
            this.utbSystemLocal.Margin = new System.Windows.Forms.Padding(0);
            this.utbSystemLocal.Name = "utbSystemLocal";
            this.utbSystemLocal.ReadOnly = false;
            this.utbSystemLocal.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSystemLocal.Size = new System.Drawing.Size(115, 22);
            this.utbSystemLocal.TabIndex = 23;
            // 
            // uslEnergyUnit
            // 
            this.uslEnergyUnit.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEnergyUnit.AllowNarrowSetWidth = true;
            this.uslEnergyUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEnergyUnit.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEnergyUnit.Location = new System.Drawing.Point(21, 207);
            this.uslEnergyUnit.Margin = new System.Windows.Forms.Padding(0);
            this.uslEnergyUnit.MaximumRatio = 0.95F;
            this.uslEnergyUnit.Name = "uslEnergyUnit";
            this.uslEnergyUnit.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslEnergyUnit.Size = new System.Drawing.Size(125, 22);
            this.uslEnergyUnit.TabIndex = 19;
            this.uslEnergyUnit.Text = "Energy Unit";
            // 
            // uslTempUnit
            // 
            this.uslTempUnit.Alignment = System.Drawing.StringAlignment.Near;
            this.uslTempUnit.AllowNarrowSetWidth = true;
            this.uslTempUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslTempUnit.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslTempUnit.Location = new System.Drawing.Point(279, 182);
            this.uslTempUnit.Margin = new System.Windows.Forms.Padding(0);
            this.uslTempUnit.MaximumRatio = 0.95F;
            this.uslTempUnit.Name = "uslTempUnit";
            this.uslTempUnit.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslTempUnit.Size = new System.Drawing.Size(125, 22);
            this.uslTempUnit.TabIndex = 17;
            this.uslTempUnit.Text = "Temperature Unit";
            // 
            // usTitleDesc
            // 
            this.usTitleDesc.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usTitleDesc.BorderCorner = 0;
            this.usTitleDesc.CustomObject = null;
            this.usTitleDesc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usTitleDesc.Location = new System.Drawing.Point(21, 67);
            this.usTitleDesc.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDesc.Name = "usTitleDesc";
            this.usTitleDesc.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usTitleDesc.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleDesc.Size = new System.Drawing.Size(498, 13);
            this.usTitleDesc.TabIndex = 5;
            this.usTitleDesc.Text = "Description";
            this.usTitleDesc.UseGraphicPath = true;
            // 
            // usSubNtp
            // 
            this.usSubNtp.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubNtp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usSubNtp.BorderCorner = 0;
            this.usSubNtp.CustomObject = null;
            this.usSubNtp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubNtp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usSubNtp.Location = new System.Drawing.Point(21, 424);
            this.usSubNtp.Margin = new System.Windows.Forms.Padding(5);
            this.usSubNtp.Name = "usSubNtp";
            this.usSubNtp.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubNtp.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubNtp.Size = new System.Drawing.Size(498, 13);
            this.usSubNtp.TabIndex = 47;
            this.usSubNtp.Text = "NTP";
            this.usSubNtp.UseGraphicPath = true;
            // 
            // usSubSummerTime
            // 
            this.usSubSummerTime.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubSummerTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usSubSummerTime.BorderCorner = 0;
            this.usSubSummerTime.CustomObject = null;
            this.usSubSummerTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubSummerTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usSubSummerTime.Location = new System.Drawing.Point(21, 279);
            this.usSubSummerTime.Margin = new System.Windows.Forms.Padding(5);
            this.usSubSummerTime.Name = "usSubSummerTime";
            this.usSubSummerTime.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubSummerTime.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubSummerTime.Size = new System.Drawing.Size(498, 13);
            this.usSubSummerTime.TabIndex = 26;
            this.usSubSummerTime.Text = "Summer Time";
            this.usSubSummerTime.UseGraphicPath = true;
            // 
            // usSubSystemTime
            // 
            this.usSubSystemTime.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubSystemTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usSubSystemTime.BorderCorner = 0;
            this.usSubSystemTime.CustomObject = null;
            this.usSubSystemTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubSystemTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usSubSystemTime.Location = new System.Drawing.Point(21, 234);
            this.usSubSystemTime.Margin = new System.Windows.Forms.Padding(5);
            this.usSubSystemTime.Name = "usSubSystemTime";
            this.usSubSystemTime.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubSystemTime.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubSystemTime.Size = new System.Drawing.Size(498, 13);
            this.usSubSystemTime.TabIndex = 21;
            this.usSubSystemTime.Text = "System Time";
            this.usSubSystemTime.UseGraphicPath = true;
            // 
            // usSubLocale
            // 
            this.usSubLocale.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubLocale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usSubLocale.BorderCorner = 0;
            this.usSubLocale.CustomObject = null;
            this.usSubLocale.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubLocale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usSubLocale.Location = new System.Drawing.Point(21, 164);
            this.usSubLocale.Margin = new System.Windows.Forms.Padding(5);
            this.usSubLocale.Name = "usSubLocale";
            this.usSubLocale.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubLocale.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubLocale.Size = new System.Drawing.Size(498, 13);
            this.usSubLocale.TabIndex = 14;
            this.usSubLocale.Text = "Locale";
            this.usSubLocale.UseGraphicPath = true;
            // 
            // uslNtpSyncMaxDrift
            // 
            this.uslNtpSyncMaxDrift.Alignment = System.Drawing.StringAlignment.Near;
            this.uslNtpSyncMaxDrift.AllowNarrowSetWidth = true;
            this.uslNtpSyncMaxDrift.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslNtpSyncMaxDrift.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslNtpSyncMaxDrift.Location = new System.Drawing.Point(279, 467);
            this.uslNtpSyncMaxDrift.Margin = new System.Windows.Forms.Padding(0);
            this.uslNtpSyncMaxDrift.MaximumRatio = 0.95F;
            this.uslNtpSyncMaxDrift.Name = "uslNtpSyncMaxDrift";
            this.uslNtpSyncMaxDrift.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslNtpSyncMaxDrift.Size = new System.Drawing.Size(125, 22);
            this.uslNtpSyncMaxDrift.TabIndex = 54;
            this.uslNtpSyncMaxDrift.Text = "Sync Max Drift [msec]";
            // 
            // uslNtpSyncPeriod
            // 
            this.uslNtpSyncPeriod.Alignment = System.Drawing.StringAlignment.Near;
            this.uslNtpSyncPeriod.AllowNarrowSetWidth = true;
            this.uslNtpSyncPeriod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslNtpSyncPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslNtpSyncPeriod.Location = new System.Drawing.Point(21, 467);
            this.uslNtpSyncPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.uslNtpSyncPeriod.MaximumRatio = 0.95F;
            this.uslNtpSyncPeriod.Name = "uslNtpSyncPeriod";
            this.uslNtpSyncPeriod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslNtpSyncPeriod.Size = new System.Drawing.Size(125, 22);
            this.uslNtpSyncPeriod.TabIndex = 52;
            this.uslNtpSyncPeriod.Text = "Sync Period [sec]";
            // 
            // uslNtpServer
            // 
            this.uslNtpServer.Alignment = System.Drawing.StringAlignment.Near;
            this.uslNtpServer.AllowNarrowSetWidth = true;
            this.uslNtpServer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslNtpServer.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslNtpServer.Location = new System.Drawing.Point(21, 442);
            this.uslNtpServer.Margin = new System.Windows.Forms.Padding(0);
            this.uslNtpServer.MaximumRatio = 0.95F;
            this.uslNtpServer.Name = "uslNtpServer";
            this.uslNtpServer.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslNtpServer.Size = new System.Drawing.Size(125, 22);
            this.uslNtpServer.TabIndex = 48;
            this.uslNtpServer.Text = "Server IP Address";
            // 
            // uslNtpSyncMode
            // 
            this.uslNtpSyncMode.Alignment = System.Drawing.StringAlignment.Near;
            this.uslNtpSyncMode.AllowNarrowSetWidth = true;
            this.uslNtpSyncMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslNtpSyncMode.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslNtpSyncMode.Location = new System.Drawing.Point(279, 442);
            this.uslNtpSyncMode.Margin = new System.Windows.Forms.Padding(0);
            this.uslNtpSyncMode.MaximumRatio = 0.95F;
            this.uslNtpSyncMode.Name = "uslNtpSyncMode";
            this.uslNtpSyncMode.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslNtpSyncMode.Size = new System.Drawing.Size(125, 22);
            this.uslNtpSyncMode.TabIndex = 50;
            this.uslNtpSyncMode.Text = "Sync Mode";
            // 
            // utbNtpSyncMaxDrift
            // 
            this.utbNtpSyncMaxDrift.Alignment = System.Drawing.StringAlignment.Far;
            this.utbNtpSyncMaxDrift.BackColor = System.Drawing.SystemColors.Window;
            this.utbNtpSyncMaxDrift.DefaultText = "";
            this.utbNtpSyncMaxDrift.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.utbNtpSyncMaxDrift.Location = new System.Drawing.Point(404, 467);
            this.utbNtpSyncMaxDrift.Margin = new System.Windows.Forms.Padding(0);
            this.utbNtpSyncMaxDrift.Name = "utbNtpSyncMaxDrift";
            this.utbNtpSyncMaxDrift.ReadOnly = false;
            this.utbNtpSyncMaxDrift.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbNtpSyncMaxDrift.Size = new System.Drawing.Size(115, 22);
            this.utbNtpSyncMaxDrift.TabIndex = 55;
            // 
            // utbNtpSyncPeriod
            // 
            this.utbNtpSyncPeriod.Alignment = System.Drawing.StringAlignment.Far;
            this.utbNtpSyncPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.utbNtpSyncPeriod.DefaultText = "";
            this.utbNtpSyncPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.utbNtpSyncPeriod.Location = new System.Drawing.Point(146, 467);
            this.utbNtpSyncPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.utbNtpSyncPeriod.Name = "utbNtpSyncPeriod";
            this.utbNtpSyncPeriod.ReadOnly = false;
            this.utbNtpSyncPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbNtpSyncPeriod.Size = new System.Drawing.Size(115, 22);
            this.utbNtpSyncPeriod.TabIndex = 53;
            // 
            // utbNtpServer
            // 
            this.utbNtpServer.BackColor = System.Drawing.SystemColors.Window;
            this.utbNtpServer.DefaultText = "";
            this.utbNtpServer.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbNtpServer.Location = new System.Drawing.Point(146, 442);
            this.utbNtpServer.Margin = new System.Windows.Forms.Padding(0);
            this.utbNtpServer.Name = "utbNtpServer";
            this.utbNtpServer.ReadOnly = false;
            this.utbNtpServer.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbNtpServer.Size = new System.Drawing.Size(115, 22);
            this.utbNtpServer.TabIndex = 49;
            // 
            // uslSummerTimeOffset
            // 
            this.uslSummerTimeOffset.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSummerTimeOffset.AllowNarrowSetWidth = true;
            this.uslSummerTimeOffset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSummerTimeOffset.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSummerTimeOffset.Location = new System.Drawing.Point(279, 297);
            this.uslSummerTimeOffset.Margin = new System.Windows.Forms.Padding(0);
            this.uslSummerTimeOffset.MaximumRatio = 0.95F;
            this.uslSummerTimeOffset.Name = "uslSummerTimeOffset";
            this.uslSummerTimeOffset.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSummerTimeOffset.Size = new System.Drawing.Size(125, 22);
            this.uslSummerTimeOffset.TabIndex = 29;
            this.uslSummerTimeOffset.Text = "Time Offset [min]";
            // 
            // utbSummerTimeOffset
            // 
            this.utbSummerTimeOffset.Alignment = System.Drawing.StringAlignment.Far;
            this.utbSummerTimeOffset.BackColor = System.Drawing.SystemColors.Window;
            this.utbSummerTimeOffset.DefaultText = "";
            this.utbSummerTimeOffset.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSummerTimeOffset.Location = new System.Drawing.Point(404, 297);
            this.utbSummerTimeOffset.Margin = new System.Windows.Forms.Padding(0);
            this.utbSummerTimeOffset.Name = "utbSummerTimeOffset";
            this.utbSummerTimeOffset.ReadOnly = false;
            this.utbSummerTimeOffset.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSummerTimeOffset.Size = new System.Drawing.Size(115, 22);
            this.utbSummerTimeOffset.TabIndex = 30;
            // 
            // uslEndMinuteOfDay
            // 
            this.uslEndMinuteOfDay.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEndMinuteOfDay.AllowNarrowSetWidth = true;
            this.uslEndMinuteOfDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEndMinuteOfDay.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEndMinuteOfDay.Location = new System.Drawing.Point(279, 397);
            this.uslEndMinuteOfDay.Margin = new System.Windows.Forms.Padding(0);
            this.uslEndMinuteOfDay.MaximumRatio = 0.95F;
            this.uslEndMinuteOfDay.Name = "uslEndMinuteOfDay";
            this.uslEndMinuteOfDay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslEndMinuteOfDay.Size = new System.Drawing.Size(125, 22);
            this.uslEndMinuteOfDay.TabIndex = 45;
            this.uslEndMinuteOfDay.Text = "End Minute of Day";
            // 
            // utbStartMinuteOfDay
            // 
            this.utbStartMinuteOfDay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbStartMinuteOfDay.BackColor = System.Drawing.SystemColors.Window;
            this.utbStartMinuteOfDay.DefaultText = "";
            this.utbStartMinuteOfDay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbStartMinuteOfDay.Location = new System.Drawing.Point(404, 347);
            this.utbStartMinuteOfDay.Margin = new System.Windows.Forms.Padding(0);
            this.utbStartMinuteOfDay.Name = "utbStartMinuteOfDay";
            this.utbStartMinuteOfDay.ReadOnly = false;
            this.utbStartMinuteOfDay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbStartMinuteOfDay.Size = new System.Drawing.Size(115, 22);
            this.utbStartMinuteOfDay.TabIndex = 38;
            // 
            // uslEndWeek
            // 
            this.uslEndWeek.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEndWeek.AllowNarrowSetWidth = true;
            this.uslEndWeek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEndWeek.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEndWeek.Location = new System.Drawing.Point(279, 372);
            this.uslEndWeek.Margin = new System.Windows.Forms.Padding(0);
            this.uslEndWeek.MaximumRatio = 0.95F;
            this.uslEndWeek.Name = "uslEndWeek";
            this.uslEndWeek.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslEndWeek.Size = new System.Drawing.Size(125, 22);
            this.uslEndWeek.TabIndex = 41;
            this.uslEndWeek.Text = "End Nth Day of Month";
            // 
            // uslStartMinuteOfDay
            // 
            this.uslStartMinuteOfDay.Alignment = System.Drawing.StringAlignment.Near;
            this.uslStartMinuteOfDay.AllowNarrowSetWidth = true;
            this.uslStartMinuteOfDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslStartMinuteOfDay.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslStartMinuteOfDay.Location = new System.Drawing.Point(279, 347);
            this.uslStartMinuteOfDay.Margin = new System.Windows.Forms.Padding(0);
            this.uslStartMinuteOfDay.MaximumRatio = 0.95F;
            this.uslStartMinuteOfDay.Name = "uslStartMinuteOfDay";
            this.uslStartMinuteOfDay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslStartMinuteOfDay.Size = new System.Drawing.Size(125, 22);
            this.uslStartMinuteOfDay.TabIndex = 37;
            this.uslStartMinuteOfDay.Text = "Start Minute of Day";
            // 
            // uslStartWeek
            // 
            this.uslStartWeek.Alignment = System.Drawing.StringAlignment.Near;
            this.uslStartWeek.AllowNarrowSetWidth = true;
            this.uslStartWeek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslStartWeek.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslStartWeek.Location = new System.Drawing.Point(279, 322);
            this.uslStartWeek.Margin = new System.Windows.Forms.Padding(0);
            this.uslStartWeek.MaximumRatio = 0.95F;
            this.uslStartWeek.Name = "uslStartWeek";
            this.uslStartWeek.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslStartWeek.Size = new System.Drawing.Size(125, 22);
            this.uslStartWeek.TabIndex = 33;
            this.uslStartWeek.Text = "Start Nth Day of Month";
            // 
            // uslEndDayOfWeek
            // 
            this.uslEndDayOfWeek.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEndDayOfWeek.AllowNarrowSetWidth = true;
            this.uslEndDayOfWeek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEndDayOfWeek.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEndDayOfWeek.Location = new System.Drawing.Point(21, 397);
            this.uslEndDayOfWeek.Margin = new System.Windows.Forms.Padding(0);
            this.uslEndDayOfWeek.MaximumRatio = 0.95F;
            this.uslEndDayOfWeek.Name = "uslEndDayOfWeek";
            this.uslEndDayOfWeek.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslEndDayOfWeek.Size = new System.Drawing.Size(125, 22);
            this.uslEndDayOfWeek.TabIndex = 43;
            this.uslEndDayOfWeek.Text = "End Day of Week";
            // 
            // utbEndMinuteOfDay
            // 
            this.utbEndMinuteOfDay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEndMinuteOfDay.BackColor = System.Drawing.SystemColors.Window;
            this.utbEndMinuteOfDay.DefaultText = "";
            this.utbEndMinuteOfDay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEndMinuteOfDay.Location = new System.Drawing.Point(404, 397);
            this.utbEndMinuteOfDay.Margin = new System.Windows.Forms.Padding(0);
            this.utbEndMinuteOfDay.Name = "utbEndMinuteOfDay";
            this.utbEndMinuteOfDay.ReadOnly = false;
            this.utbEndMinuteOfDay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEndMinuteOfDay.Size = new System.Drawing.Size(115, 22);
            this.utbEndMinuteOfDay.TabIndex = 46;
            // 
            // uslEndMonth
            // 
            this.uslEndMonth.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEndMonth.AllowNarrowSetWidth = true;
            this.uslEndMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEndMonth.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEndMonth.Location = new System.Drawing.Point(21, 372);
            this.uslEndMonth.Margin = new System.Windows.Forms.Padding(0);
            this.uslEndMonth.MaximumRatio = 0.95F;
            this.uslEndMonth.Name = "uslEndMonth";
            this.uslEndMonth.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslEndMonth.Size = new System.Drawing.Size(125, 22);
            this.uslEndMonth.TabIndex = 39;
            this.uslEndMonth.Text = "End Month";
            // 
            // uslStartDayOfWeek
            // 
            this.uslStartDayOfWeek.Alignment = System.Drawing.StringAlignment.Near;
            this.uslStartDayOfWeek.AllowNarrowSetWidth = true;
            this.uslStartDayOfWeek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslStartDayOfWeek.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslStartDayOfWeek.Location = new System.Drawing.Point(21, 347);
            this.uslStartDayOfWeek.Margin = new System.Windows.Forms.Padding(0);
            this.uslStartDayOfWeek.MaximumRatio = 0.95F;
            this.uslStartDayOfWeek.Name = "uslStartDayOfWeek";
            this.uslStartDayOfWeek.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslStartDayOfWeek.Size = new System.Drawing.Size(125, 22);
            this.uslStartDayOfWeek.TabIndex = 35;
            this.uslStartDayOfWeek.Text = "Start Day of Week";
            // 
            // uslSummerTimeEnable
            // 
            this.uslSummerTimeEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSummerTimeEnable.AllowNarrowSetWidth = true;
            this.uslSummerTimeEnable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSummerTimeEnable.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSummerTimeEnable.Location = new System.Drawing.Point(21, 297);
            this.uslSummerTimeEnable.Margin = new System.Windows.Forms.Padding(0);
            this.uslSummerTimeEnable.MaximumRatio = 0.95F;
            this.uslSummerTimeEnable.Name = "uslSummerTimeEnable";
            this.uslSummerTimeEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSummerTimeEnable.Size = new System.Drawing.Size(125, 22);
            this.uslSummerTimeEnable.TabIndex = 27;
            this.uslSummerTimeEnable.Text = "Mode";
            // 
            // utbTimezoneOffset
            // 
            this.utbTimezoneOffset.Alignment = System.Drawing.StringAlignment.Far;
            this.utbTimezoneOffset.BackColor = System.Drawing.SystemColors.Window;
            this.utbTimezoneOffset.DefaultText = "";
            this.utbTimezoneOffset.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbTimezoneOffset.Location = new System.Drawing.Point(146, 182);
            this.utbTimezoneOffset.Margin = new System.Windows.Forms.Padding(0);
            this.utbTimezoneOffset.Name = "utbTimezoneOffset";
            this.utbTimezoneOffset.ReadOnly = false;
            this.utbTimezoneOffset.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbTimezoneOffset.Size = new System.Drawing.Size(115, 22);
            this.utbTimezoneOffset.TabIndex = 16;
            // 
            // uslTimezoneOffset
            // 
            this.uslTimezoneOffset.Alignment = System.Drawing.StringAlignment.Near;
            this.uslTimezoneOffset.AllowNarrowSetWidth = true;
            this.uslTimezoneOffset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslTimezoneOffset.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslTimezoneOffset.Location = new System.Drawing.Point(21, 182);
            this.uslTimezoneOffset.Margin = new System.Windows.Forms.Padding(0);
            this.uslTimezoneOffset.MaximumRatio = 0.95F;
            this.uslTimezoneOffset.Name = "uslTimezoneOffset";
            this.uslTimezoneOffset.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslTimezoneOffset.Size = new System.Drawing.Size(125, 22);
            this.uslTimezoneOffset.TabIndex = 15;
            this.uslTimezoneOffset.Text = "Timezone Offset [min]";
            // 
            // uslStartMonth
            // 
            this.uslStartMonth.Alignment = System.Drawing.StringAlignment.Near;
            this.uslStartMonth.AllowNarrowSetWidth = true;
            this.uslStartMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslStartMonth.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslStartMonth.Location = new System.Drawing.Point(21, 322);
            this.uslStartMonth.Margin = new System.Windows.Forms.Padding(0);
            this.uslStartMonth.MaximumRatio = 0.95F;
            this.uslStartMonth.Name = "uslStartMonth";
            this.uslStartMonth.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslStartMonth.Size = new System.Drawing.Size(125, 22);
            this.uslStartMonth.TabIndex = 31;
            this.uslStartMonth.Text = "Start Month";
            // 
            // uslName
            // 
            this.uslName.Alignment = System.Drawing.StringAlignment.Near;
            this.uslName.AllowNarrowSetWidth = true;
            this.uslName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslName.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslName.Location = new System.Drawing.Point(21, 85);
            this.uslName.Margin = new System.Windows.Forms.Padding(0);
            this.uslName.MaximumRatio = 0.95F;
            this.uslName.Name = "uslName";
            this.uslName.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslName.Size = new System.Drawing.Size(125, 22);
            this.uslName.TabIndex = 6;
            this.uslName.Text = "Device Name";
            // 
            // utbInstall
            // 
            this.utbInstall.Alignment = System.Drawing.StringAlignment.Far;
            this.utbInstall.BackColor = System.Drawing.SystemColors.Window;
            this.utbInstall.DefaultText = "";
            this.utbInstall.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbInstall.Location = new System.Drawing.Point(146, 135);
            this.utbInstall.Margin = new System.Windows.Forms.Padding(0);
            this.utbInstall.Name = "utbInstall";
            this.utbInstall.ReadOnly = false;
            this.utbInstall.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbInstall.Size = new System.Drawing.Size(373, 22);
            this.utbInstall.TabIndex = 11;
            // 
            // utbLocation
            // 
            this.utbLocation.Alignment = System.Drawing.StringAlignment.Far;
            this.utbLocation.BackColor = System.Drawing.SystemColors.Window;
            this.utbLocation.DefaultText = "";
            this.utbLocation.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbLocation.Location = new System.Drawing.Point(146, 110);
            this.utbLocation.Margin = new System.Windows.Forms.Padding(0);
            this.utbLocation.Name = "utbLocation";
            this.utbLocation.ReadOnly = false;
            this.utbLocation.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbLocation.Size = new System.Drawing.Size(373, 22);
            this.utbLocation.TabIndex = 9;
            // 
            // utbName
            // 
            this.utbName.Alignment = System.Drawing.StringAlignment.Far;
            this.utbName.BackColor = System.Drawing.SystemColors.Window;
            this.utbName.DefaultText = "";
            this.utbName.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbName.Location = new System.Drawing.Point(146, 85);
            this.utbName.Margin = new System.Windows.Forms.Padding(0);
            this.utbName.Name = "utbName";
            this.utbName.ReadOnly = false;
            this.utbName.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbName.Size = new System.Drawing.Size(373, 22);
            this.utbName.TabIndex = 7;
            // 
            // uslInstall
            // 
            this.uslInstall.Alignment = System.Drawing.StringAlignment.Near;
            this.uslInstall.AllowNarrowSetWidth = true;
            this.uslInstall.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslInstall.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslInstall.IsSplit = true;
            this.uslInstall.Location = new System.Drawing.Point(21, 135);
            this.uslInstall.Margin = new System.Windows.Forms.Padding(0);
            this.uslInstall.MaximumRatio = 0.95F;
            this.uslInstall.Name = "uslInstall";
            this.uslInstall.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslInstall.Size = new System.Drawing.Size(125, 24);
            this.uslInstall.TabIndex = 10;
            this.uslInstall.Text = "Installation Date (YYYY-MM-DD)";
            // 
            // uslLocation
            // 
            this.uslLocation.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLocation.AllowNarrowSetWidth = true;
            this.uslLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslLocation.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslLocation.Location = new System.Drawing.Point(21, 110);
            this.uslLocation.Margin = new System.Windows.Forms.Padding(0);
            this.uslLocation.MaximumRatio = 0.95F;
            this.uslLocation.Name = "uslLocation";
            this.uslLocation.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslLocation.Size = new System.Drawing.Size(125, 22);
            this.uslLocation.TabIndex = 8;
            this.uslLocation.Text = "Location";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(531, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 484);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 484);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(522, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(541, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "System Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 508);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(541, 48);
            this.pBottom.TabIndex = 78;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(393, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(365, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.ubCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(464, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(517, 15);
            this.usBottom.TabIndex = 4;
            // 
            // uglMain
            // 
            this.uglMain.Alignment = System.Drawing.StringAlignment.Near;
            this.uglMain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uglMain.LineAlignment = System.Drawing.StringAlignment.Near;
            this.uglMain.Location = new System.Drawing.Point(12, 34);
            this.uglMain.Margin = new System.Windows.Forms.Padding(5);
            this.uglMain.Name = "uglMain";
            this.uglMain.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.uglMain.Size = new System.Drawing.Size(516, 464);
            this.uglMain.TabIndex = 4;
            this.uglMain.Text = "System Setup";
            // 
            // MainSystemSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.uslSystemUtc);
            this.Controls.Add(this.uslSystemLocal);
            this.Controls.Add(this.utbSystemUtc);
            this.Controls.Add(this.utbSystemLocal);
            this.Controls.Add(this.cboEnergyUnit);
            this.Controls.Add(this.cboTempUnit);
            this.Controls.Add(this.uslEnergyUnit);
            this.Controls.Add(this.uslTempUnit);
            this.Controls.Add(this.usTitleDesc);
            this.Controls.Add(this.usSubNtp);
            this.Controls.Add(this.usSubSummerTime);
            this.Controls.Add(this.usSubSystemTime);
            this.Controls.Add(this.usSubLocale);
            this.Controls.Add(this.uslNtpSyncMaxDrift);
            this.Controls.Add(this.uslNtpSyncPeriod);
            this.Controls.Add(this.uslNtpServer);
            this.Controls.Add(this.uslNtpSyncMode);
            this.Controls.Add(this.utbNtpSyncMaxDrift);
            this.Controls.Add(this.utbNtpSyncPeriod);
            this.Controls.Add(this.utbNtpServer);
            this.Controls.Add(this.cboNtpSyncMode);
            this.Controls.Add(this.uslSummerTimeOffset);
            this.Controls.Add(this.utbSummerTimeOffset);
            this.Controls.Add(this.uslEndMinuteOfDay);
            this.Controls.Add(this.utbStartMinuteOfDay);
            this.Controls.Add(this.cboEndWeek);
            this.Controls.Add(this.uslEndWeek);
            this.Controls.Add(this.cboEndDayOfWeek);
            this.Controls.Add(this.uslStartMinuteOfDay);
            this.Controls.Add(this.cboStartWeek);
            this.Controls.Add(this.uslStartWeek);
            this.Controls.Add(this.uslEndDayOfWeek);
            this.Controls.Add(this.utbEndMinuteOfDay);
            this.Controls.Add(this.cboEndMonth);
            this.Controls.Add(this.uslEndMonth);
            this.Controls.Add(this.cboStartDayOfWeek);
            this.Controls.Add(this.uslStartDayOfWeek);
            this.Controls.Add(this.cboSummerTimeEnable);
            this.Controls.Add(this.uslSummerTimeEnable);
            this.Controls.Add(this.utbTimezoneOffset);
            this.Controls.Add(this.uslTimezoneOffset);
            this.Controls.Add(this.cboStartMonth);
            this.Controls.Add(this.uslStartMonth);
            this.Controls.Add(this.uslName);
            this.Controls.Add(this.utbInstall);
            this.Controls.Add(this.utbLocation);
            this.Controls.Add(this.utbName);
            this.Controls.Add(this.uslInstall);
            this.Controls.Add(this.uslLocation);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.uglMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainSystemSetupView";
            this.Size = new System.Drawing.Size(541, 556);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
