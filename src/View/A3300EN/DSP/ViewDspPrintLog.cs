/*
 * A WinForms control that polls one device over Modbus RTU for its DSP print log and appends the
 * returned text to a read-only, scrolling text box. A System.Timers timer, or the Refresh button
 * when auto polling is off, calls RefreshMany. RefreshMany hands the stored address, the shared
 * _watch object, GetLambda and a completion callback to WatchableExA3300E.Refresh.
 * RefreshMany_OnComplete then reads the text left in _watch, trims old lines, optionally adds a
 * time stamp and updates the status bar. An address must first be set through AssignMany, because
 * RefreshMany does nothing while the address list is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300EN.DSP;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2700;
using LanvoNix.View.A3300E;
using Timer = System.Timers.Timer;

namespace LanvoNix.View.A3300EN.DSP
{
    /// <summary>
    /// A3300EN DSP Print Log 확인 화면 클래스
    /// </summary>
    [ToolboxItem(false)]
    public class ViewDspPrintLog : UserControl, IPollableRtu
    {
        #region 멤버변수

        /// <summary>
        /// Set true when a refresh starts and cleared only in RefreshMany_OnComplete, so timer
        /// ticks and clicks that arrive while a refresh is in progress are ignored.
        /// </summary>
        private bool _isRunning;
        /// <summary>
        /// Sequence number shown in the status bar; it is post-incremented, so the first completed
        /// refresh shows #0.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false; //닫기 버튼의 표시 여부

        /// <summary>
        /// Holds at most one address, because both AssignMany overloads keep only the first.
        /// </summary>
        private List<string> _lastDeviceAddress = new List<string>();

        private readonly object _syncObject = new object();
        private readonly DSPPrintLogWatch _watch = new DSPPrintLogWatch();
        /// <summary>
        /// Elapsed is raised off the UI thread here because no SynchronizingObject is set, so
        /// Timer_Elapsed marshals to the UI thread.
        /// </summary>
        private readonly Timer _timer = new Timer(1000);
        #endregion

        #region 프로퍼티
        /// <summary>
        /// 닫기 버튼의 표시 여부를 세팅합니다.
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
        #endregion
        
        /// <summary>
        /// DSP Print Log 화면 클래스
        /// </summary>
        public ViewDspPrintLog()
        {
            InitializeComponent();
            InitializeBindings();
            _isRunning = false;
            _timer.Elapsed += Timer_Elapsed;
            // The designer leaves the checkbox checked, so polling starts enabled and the manual
            // Refresh panel starts disabled; ticks do nothing until an address is assigned.
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;

            var intervals = new[] { PollingTime.ms100, PollingTime.ms500, PollingTime.ms1000 }.Select(f => new { Display = f.ToDisplayString(), Value = f });
            _ExtensionsView.InitializeNormal(cboPollingTime);
            cboPollingTime.DisplayMember = "Display";
            cboPollingTime.ValueMember = "Value";
            cboPollingTime.DataSource = intervals.ToList();
            // A selection change runs cboPollingTime_SelectedIndexChanged, which sets the timer
            // interval and the checkbox label to match.
            cboPollingTime.SelectedValue = PollingTime.ms1000;

            var timeVisible = new[] { TimeVisible.True, TimeVisible.False }.Select(f => new { Display = f.ToString(), Value = f });
            _ExtensionsView.InitializeNormal(cboTimeVisible);
            cboTimeVisible.DisplayMember = "Display";
            cboTimeVisible.ValueMember = "Value";
            cboTimeVisible.DataSource = timeVisible.ToList();
            cboTimeVisible.SelectedValue = TimeVisible.True;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (_timer != null) _timer.Dispose();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// 인수로 넘겨받은 개별 장비의 주소를 그룹으로 묶여있는 장비들로 할당합니다.
        /// </summary>
        /// <param name="deviceAddress">개별 장비의 주소</param>
        /// <param name="deviceAddresses">그룹으로 묶여있는 장비들의 주소</param>
        /// <returns></returns>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            // A null or empty address only clears the text box. _lastDeviceAddress is kept, so
            // polling continues with the previous device.
            if (deviceAddress == null || deviceAddress == string.Empty)
            {
                usDeviceAddress.Text = string.Empty;
                return false;
            }

            // Returns true only when the address differs from the current one.
            if (deviceAddress.Equals(_lastDeviceAddress.FirstOrDefault())) return false;
            _lastDeviceAddress = new List<string> { deviceAddress };
            var a = _lastDeviceAddress.FirstOrDefault();
            usDeviceAddress.Text = a;
            return true;
        }

        /// <summary>
        /// 인수로 넘겨받은 장비들의 주소를 할당합니다.
        /// </summary>
        /// <param name="deviceAddresses"></param>
        public void AssignMany(List<string> deviceAddresses)
        {
            // Only the first address is used, so ["3","5"] polls "3". An empty list matches an
            // empty current list and returns. If an address was set before, an empty list clears
            // it and stops polling.
            var currents = deviceAddresses.Take(1);
            if (currents.SequenceEqual(_lastDeviceAddress)) return;
            _lastDeviceAddress = new List<string>(deviceAddresses.Take(1));

            var first = _lastDeviceAddress.FirstOrDefault();
            usDeviceAddress.Text = first;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            if (_isRunning || _lastDeviceAddress.Count == 0) return;
            lock (_syncObject)
            {
                // RunSynchronously runs on the calling thread, which is the UI thread for clicks
                // and marshalled ticks, so the flag is set and the button disabled before the
                // refresh begins.
                new Task(() =>
                {
                    _isRunning = true;
                    ubReset.Enabled = false;
                }).RunSynchronously();

                if (_lastDeviceAddress.Count > 0)
                    WatchableExA3300E.Refresh(
                        _lastDeviceAddress, _watch, GetLambda, RefreshMany_OnComplete);
            }
        }

        private void RefreshMany_OnComplete(TimeSpan ts)
        {
            if (IsDisposed) return;
            AResult.Try(Application.DoEvents, false);

            // Anything other than a non-blank string is ignored, so nothing is appended.
            var printData = _watch.PrintLog.Parameter as string;
            if (!string.IsNullOrWhiteSpace(printData))
            {
                // Trims once fewer than 1000 characters of room remain. With the default TextBox
                // limit of 32767, a length of 31800 triggers it. Only 30 lines are dropped per
                // refresh, whatever the length.
                if (tbPrintLog.MaxLength < tbPrintLog.TextLength + 1000)
                {
                    //처음 30줄을 지워서 길이를 초과하지 않도록 조정한다
                    const int remove = 30;
                    var lines = tbPrintLog.Lines;
                    var newLines = lines.Skip(remove);
                    tbPrintLog.Lines = newLines.ToArray();
                }

                // Starts a new line unless the text already ends in '\n', then writes a stamp line
                // such as "[14:05:09]" above the chunk.
                if (cboTimeVisible.SelectedValue.Equals(TimeVisible.True))
                    tbPrintLog.AppendText(
                        (tbPrintLog.Text.Length > 0 && tbPrintLog.Text.Last().Equals('\n') ? "" : "\r\n")
                        + "[" + $"{DateTime.Now:HH:mm:ss}" + "]\r\n");
                tbPrintLog.AppendText(printData);
            }

            // ts comes from the caller and is shown rounded to whole milliseconds, e.g. "Refresh |
            // #4 | 14:05:09 | 123 ms".
            usBottom.Text = $"Refresh | #{_count++} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
            ubReset.Enabled = true;
            // Cleared only here, on completion. If the device list is empty, RefreshMany returns
            // before setting _isRunning or disabling the Refresh button.
            _isRunning = false;
        }

        private void InitializeBindings()
        {
        }

        /// <summary>
        /// Wraps the given RTU client in an A3300ENDsp and reads its print log.
        /// </summary>
        private StuffDSPPrintLog GetLambda(ModbusRtuClient d)
        {
            var dsp = new A3300ENDsp(d);
            return dsp.GetA3300ENPrintLog();
        }

        private void AjustSign(string targetStr)
        {
            var checkbox = cbAutoRefresh;
            // Replaces everything from the first '(' to the first ')' inclusive with "(" +
            // targetStr + ")". If either parenthesis is missing, IndexOf returns -1 and Substring
            // throws.
            var delText = checkbox.Text.Substring(checkbox.Text.IndexOf('('), checkbox.Text.IndexOf(')') - checkbox.Text.IndexOf('(') + 1);
            checkbox.Text = checkbox.Text.Replace(delText, "(" + targetStr + ")");
        }

        /// <summary>
        /// Only reachable while auto polling is off, since pAuto is disabled otherwise.
        /// </summary>
        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        #region Top, Bottom 영역

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing works only when the control sits directly in a Panel; otherwise the click
            // does nothing.
            var panel = Parent as Panel;
            if (panel == null) return;

            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        #endregion

        private void Timer_Elapsed(object sender, EventArgs e)
        {
            // BeginInvoke needs a window handle, so ticks before the control is shown or after its
            // handle is destroyed are dropped.
            if (!IsHandleCreated) return;
            if (InvokeRequired) BeginInvoke(new Action(RefreshMany));
            else RefreshMany();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private void cboPollingTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Values not listed leave the interval and label unchanged.
            switch (cboPollingTime.SelectedValue)
            {
                case PollingTime.ms100:
                    AjustSign(PollingTime.ms100.ToDisplayString());
                    _timer.Interval = 100;
                    break;
                case PollingTime.ms500:
                    AjustSign(PollingTime.ms500.ToDisplayString());
                    _timer.Interval = 500;
                    break;
                case PollingTime.ms1000:
                    AjustSign(PollingTime.ms1000.ToDisplayString());
                    _timer.Interval = 1000;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The timer is also disposed in OnHandleDestroyed; disposing a Timer twice is
            // harmless.
            if(disposing && _timer != null)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 디자이너

        private ComboBox cboPollingTime;
        private ComboBox cboTimeVisible;
        private UserTextBox usDeviceAddress;
        private UserShape userShape1;
        private UserShape userShape2;
        private UserShape userShape3;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserPanelTrail pBottom;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private UserMenuTitle usTop;
        private IContainer components = null;
        private TextBox tbPrintLog;

        private void InitializeComponent()
        {
            cboPollingTime = new ComboBox();
            cboTimeVisible = new ComboBox();
            usDeviceAddress = new UserTextBox();
            userShape2 = new UserShape();
            userShape1 = new UserShape();
            userShape3 = new UserShape();
            ubClose = new UserButtonExit();
            usRight = new UserSideDock();
            usLeft = new UserSideDock();
            pBottom = new UserPanelTrail();
            cbAutoRefresh = new CheckBox();
            pAuto = new Panel();
            ubReset = new UserButtonTrail();
            usBottom = new UserShape();
            usTop = new UserMenuTitle();
            tbPrintLog = new TextBox();
            pBottom.SuspendLayout();
            pAuto.SuspendLayout();
            SuspendLayout();
            // 
            // cboPollingTime
            // 
            cboPollingTime.DrawMode = DrawMode.OwnerDrawFixed;
            cboPollingTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPollingTime.FlatStyle = FlatStyle.System;
            cboPollingTime.FormattingEnabled = true;
            cboPollingTime.ItemHeight = 17;
            cboPollingTime.Location = new Point(249, 30);
            cboPollingTime.Margin = new Padding(3, 1, 3, 1);
            cboPollingTime.Name = "cboPollingTime";
            cboPollingTime.Size = new Size(62, 23);
            cboPollingTime.TabIndex = 18;
            cboPollingTime.TabStop = false;
            cboPollingTime.SelectedIndexChanged += cboPollingTime_SelectedIndexChanged;
            // 
            // cboTimeVisible
            // 
            cboTimeVisible.DrawMode = DrawMode.OwnerDrawFixed;
            cboTimeVisible.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTimeVisible.FlatStyle = FlatStyle.System;
            cboTimeVisible.FormattingEnabled = true;
            cboTimeVisible.ItemHeight = 17;
            cboTimeVisible.Location = new Point(392, 30);
            cboTimeVisible.Margin = new Padding(3, 1, 3, 1);
            cboTimeVisible.Name = "cboTimeVisible";
            cboTimeVisible.Size = new Size(62, 23);
            cboTimeVisible.TabIndex = 18;
            cboTimeVisible.TabStop = false;
            // 
            // usDeviceAddress
            // 
            usDeviceAddress.BackColor = SystemColors.Window;
            usDeviceAddress.DefaultText = "";
            usDeviceAddress.EditingTextBoxOffset = new Point(0, 1);
            usDeviceAddress.ForeColor = Color.FromArgb(98, 107, 122);
            usDeviceAddress.Location = new Point(103, 30);
            usDeviceAddress.Name = "usDeviceAddress";
            usDeviceAddress.ReadOnly = true;
            usDeviceAddress.Shape = UserTextBox.ShapeType.Solid;
            usDeviceAddress.Size = new Size(48, 23);
            usDeviceAddress.TabIndex = 15;
            // 
            // userShape2
            // 
            userShape2.Alignment = StringAlignment.Near;
            userShape2.AllowNarrowSetWidth = true;
            userShape2.CustomObject = null;
            userShape2.Font = new Font("Segoe UI", 9F);
            userShape2.Location = new Point(321, 30);
            userShape2.Margin = new Padding(7, 3, 3, 3);
            userShape2.Name = "userShape2";
            userShape2.Offset = new Point(1, 0);
            userShape2.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            userShape2.Size = new Size(65, 23);
            userShape2.TabIndex = 14;
            userShape2.Text = "Time Stamp";
            // 
            // userShape1
            // 
            userShape1.Alignment = StringAlignment.Near;
            userShape1.AllowNarrowSetWidth = true;
            userShape1.CustomObject = null;
            userShape1.Font = new Font("Segoe UI", 9F);
            userShape1.Location = new Point(161, 30);
            userShape1.Margin = new Padding(7, 3, 3, 3);
            userShape1.Name = "userShape1";
            userShape1.Offset = new Point(1, 0);
            userShape1.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            userShape1.Size = new Size(82, 23);
            userShape1.TabIndex = 14;
            userShape1.Text = "Polling Interval";
            // 
            // userShape3
            // 
            userShape3.Alignment = StringAlignment.Near;
            userShape3.AllowNarrowSetWidth = true;
            userShape3.CustomObject = null;
            userShape3.Font = new Font("Segoe UI", 9F);
            userShape3.Location = new Point(13, 30);
            userShape3.Name = "userShape3";
            userShape3.Offset = new Point(1, 0);
            userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            userShape3.Size = new Size(84, 23);
            userShape3.TabIndex = 14;
            userShape3.Text = "Device Address";
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(535, 4);
            ubClose.Margin = new Padding(3, 5, 3, 5);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            // 
            // usRight
            // 
            usRight.Dock = DockStyle.Right;
            usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            usRight.ForeColor = Color.FromArgb(42, 52, 61);
            usRight.Location = new Point(544, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 498);
            usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            usLeft.Dock = DockStyle.Left;
            usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 498);
            usLeft.TabIndex = 2;
            // 
            // pBottom
            // 
            pBottom.Controls.Add(cbAutoRefresh);
            pBottom.Controls.Add(pAuto);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 522);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(554, 48);
            pBottom.TabIndex = 12;
            // 
            // cbAutoRefresh
            // 
            cbAutoRefresh.Checked = true;
            cbAutoRefresh.CheckState = CheckState.Checked;
            cbAutoRefresh.Font = new Font("Segoe UI", 8F);
            cbAutoRefresh.ForeColor = Color.White;
            cbAutoRefresh.Location = new Point(12, 6);
            cbAutoRefresh.Name = "cbAutoRefresh";
            cbAutoRefresh.Size = new Size(150, 23);
            cbAutoRefresh.TabIndex = 0;
            cbAutoRefresh.Text = "Auto Polling ( 1000 ms )";
            cbAutoRefresh.TextAlign = ContentAlignment.BottomLeft;
            cbAutoRefresh.UseCompatibleTextRendering = true;
            cbAutoRefresh.CheckedChanged += CbAutoRefresh_CheckedChanged;
            // 
            // pAuto
            // 
            pAuto.Controls.Add(ubReset);
            pAuto.Dock = DockStyle.Right;
            pAuto.Location = new Point(442, 1);
            pAuto.Name = "pAuto";
            pAuto.Size = new Size(100, 31);
            pAuto.TabIndex = 1;
            // 
            // ubReset
            // 
            ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            ubReset.Image = null;
            ubReset.ImagePadding = new Padding(0);
            ubReset.Location = new Point(35, 6);
            ubReset.Name = "ubReset";
            ubReset.Size = new Size(65, 22);
            ubReset.TabIndex = 0;
            ubReset.Text = "Refresh";
            ubReset.Click += UbReset_Click;
            // 
            // usBottom
            // 
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BackColor = Color.FromArgb(88, 115, 144);
            usBottom.BorderCorner = 0;
            usBottom.CustomObject = null;
            usBottom.DefaultText = "";
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Shape = UserShape.ShapeType.Label;
            usBottom.Size = new Size(530, 15);
            usBottom.TabIndex = 2;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new Point(12, 0);
            usTop.Size = new Size(554, 24);
            usTop.TabIndex = 0;
            usTop.Text = "DSP Print Log";
            // 
            // tbPrintLog
            // 
            tbPrintLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tbPrintLog.BackColor = Color.FromArgb(235, 240, 247);
            tbPrintLog.BorderStyle = BorderStyle.FixedSingle;
            tbPrintLog.Location = new Point(12, 59);
            tbPrintLog.Multiline = true;
            tbPrintLog.Name = "tbPrintLog";
            tbPrintLog.ReadOnly = true;
            tbPrintLog.ScrollBars = ScrollBars.Vertical;
            tbPrintLog.Size = new Size(530, 452);
            tbPrintLog.TabIndex = 19;
            // 
            // ViewDspPrintLog
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(tbPrintLog);
            Controls.Add(cboTimeVisible);
            Controls.Add(cboPollingTime);
            Controls.Add(usDeviceAddress);
            Controls.Add(userShape2);
            Controls.Add(userShape1);
            Controls.Add(userShape3);
            Controls.Add(ubClose);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(pBottom);
            Controls.Add(usTop);
            Font = new Font("Segoe UI", 9F);
            Name = "ViewDspPrintLog";
            Size = new Size(554, 570);
            pBottom.ResumeLayout(false);
            pAuto.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
