/*
 * A WinForms panel that edits four setup values (operation mode, digital operator, analog dead
 * band, alarm threshold) on a group of A2700 hull devices reached through Modbus TCP clients. The
 * input controls are bound to members of one watch object. The Apply, Refresh and Compare buttons
 * pass the stored address list, that object and the GetLambda/SetLambda delegates to
 * WatchableExA2700, whose completion callbacks update the status line and turn the buttons back
 * on. AssignMany has to record the addresses first, because until then every operation targets an
 * empty list.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Hull;
using LanvoNix.Modbus.A2700.Hull.Setup;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PanelRetry = LanvoNix.View.A3700.PanelRetry;

namespace LanvoNix.View.A2700.Hull.Setup
{
	[ToolboxItem(false)]
	public class LMainSystemSetupView : UserControl, IPollable
	{
		#region 字段

	    /// <summary>
	    /// Taken by ApplyMany, RefreshMany, CompareMany and the close handler, so starting an
	    /// operation cannot overlap removing and disposing the control.
	    /// </summary>
	    private readonly object _syncObject = new object();
        /// <summary>
        /// The bindings are made once in the constructor against this instance's members. If
        /// ViewSource later assigns a new object, the operations use it, but the controls stay
        /// bound to the original members.
        /// </summary>
        private LMainSystemSetupWatch _info = new LMainSystemSetupWatch();
        /// <summary>
        /// Shared counter for all three operations, raised in each completion callback. For
        /// example, a Refresh followed by an Apply shows #1 and then #2.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;

        /// <summary>
        /// Default target address list for Apply, Refresh and Compare. It is replaced only by
        /// AssignMany.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        private IContainer components = null;

	    #endregion 字段

        public LMainSystemSetupWatch ViewSource
        {
            get { return _info; }
            set { _info = value; }
        }

	    /// <summary>
	    /// Besides storing the flag, the setter shows or hides the close button, which the designer
	    /// creates hidden.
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

        public LMainSystemSetupView()
        {
            InitializeComponent();
            InitializeBinding();
        }

        /// <summary>
        /// Each parameter gets three bindings: its value, the input's back color, and the back
        /// color of the label beside it. The combo boxes are filled with enum items before their
        /// SelectedValue is bound.
        /// </summary>
        protected void InitializeBinding()
        {
            comboBox1.InitializeEnums<OperationModeLM>(f => f.ToDisplayString());
            comboBox2.InitializeEnums<DigitalOperatorLM>(f => f.ToDisplayString());

	        userTextBox3.ShowToolTipWithRange(c => c.Text);
	        userTextBox4.ShowToolTipWithRange(c => c.Text);

            comboBox1.AddBindingsAlter(_info.OperationMode, c => c.SelectedValue, i => i.Parameter);
            comboBox2.AddBindingsAlter(_info.DigitalOperator, c => c.SelectedValue, i => i.Parameter);
            userTextBox3.AddBindingsAlter(_info.AnalogDeadBand, c => c.Text, i => i.Parameter);
            userTextBox4.AddBindingsAlter(_info.AlarmThreshold, c => c.Text, i => i.Parameter);

            comboBox1.AddBindingsAlter(_info.OperationMode, c => c.BackColor, i => i.BackColor);
            comboBox2.AddBindingsAlter(_info.DigitalOperator, c => c.BackColor, i => i.BackColor);
            userTextBox3.AddBindingsAlter(_info.AnalogDeadBand, c => c.BackColor, i => i.BackColor);
            userTextBox4.AddBindingsAlter(_info.AlarmThreshold, c => c.BackColor, i => i.BackColor);

            userShape1.AddBindingsAlter(_info.OperationMode, c => c.BackColor, i => i.BackColor, null, true);
            userShape2.AddBindingsAlter(_info.DigitalOperator, c => c.BackColor, i => i.BackColor, null, true);
            userShape3.AddBindingsAlter(_info.AnalogDeadBand, c => c.BackColor, i => i.BackColor, null, true);
            userShape4.AddBindingsAlter(_info.AlarmThreshold, c => c.BackColor, i => i.BackColor, null, true);
        }

        #region Client Interface
        /// <summary>
        /// Returns false and keeps the stored list when the new list has the same items in the same
        /// order. Otherwise it stores a copy, so later changes by the caller do not reach it. Order
        /// matters here: stored [A,B] with input [B,A] returns true.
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
            lock (_syncObject)
            {
                // With no argument, the target is the stored list and Except yields nothing, so
                // isIPChanged is false. A retry with stored [A,B,C] and target [B] leaves A and C
                // over, so it is true.
                var target = ipAddrApply ?? _lastIPAddress;
                var isIPChanged = _lastIPAddress.Except(target).Any();

                // RunSynchronously runs the lambda before the next line, so the button is already
                // disabled and the spinner shown when ApplyChanges starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableExA2700.ApplyChanges(target, _info,
    GetLambda,
    SetLambda,
    isIPChanged,
    (ts, result, isChanged) =>
    {
        // Produces text such as "Apply | #3 | 14:05:09 | 412 ms", with the elapsed time rounded to
        // whole milliseconds.
        usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
        usApply.Enabled = true;
        usApply.Focus();
        userLoading.Visible = false;

        // When the callback reports no change, the result is not inspected and no reload follows.
        if (!isChanged)
            return;

        if (result.Fail.Count > 0)
        {
            // Shows the batch result in a centered retry panel. Answering Yes re-enters ApplyMany
            // with only the failed addresses. Any other answer reloads all stored addresses so the
            // display reflects what the devices now hold.
            var f = new FormPopupBox { Ctrl = new PanelRetry { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
            if (f.ShowDialog() == DialogResult.Yes)
            {
                // 重试
                ApplyMany(result.Fail);
            }
            else
            {
                WatchableExA2700.Refresh(_lastIPAddress, _info, GetLambda);
            }
        }
        else
        {
            // On full success the values are read back from every stored address.
            WatchableExA2700.Refresh(_lastIPAddress, _info, GetLambda);
        }
    });
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableExA2700.Refresh(_lastIPAddress, _info,
    GetLambda,
    ts =>
    {
        usBottom.Text = $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
        usReset.Enabled = true;
        usReset.Focus();
        userLoading.Visible = false;
    });
            }
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Unlike Refresh, Compare also receives the header text of the panel.
                WatchableExA2700.Compare(_lastIPAddress, _info,
    GetLambda,
    ts =>
    {
        usBottom.Text = $@"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
        ubCompare.Enabled = true;
        ubCompare.Focus();
        userLoading.Visible = false;
    },
    usTop.Text);
            }
        }

        private StuffLMainSystemSetup GetLambda(ModbusTcpClient client)
        {
            // The cast wraps the client in an A2700Hull.
            var hull = (A2700Hull)client;
            return hull.GetLMainSystemSetup();
        }

        /// <summary>
        /// Both unlock calls are made on the converted client before the new setup block is
        /// written.
        /// </summary>
        private void SetLambda(ModbusTcpClient client, StuffLMainSystemSetup r)
        {
            var hull = (A2700Hull)client;

            hull.UnlockControl();
            hull.UnlockSetup();
            hull.SetLMainSystemSetup(r);
        }
        #endregion Client Interface

        #region User Control
        /// <summary>
        /// Devices are contacted only after the warning is answered Yes and the password check
        /// returns OK; either refusal returns at once.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;
            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        private void usReset_Click(object sender, EventArgs e) => RefreshMany();

        private void ubCompare_Click(object sender, EventArgs e) => CompareMany();

        /// <summary>
        /// Acts only when the control is hosted directly in a Panel. It is removed from that panel
        /// before Dispose, both under the lock.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            var panel = Parent as Panel;
            if (panel == null)
                return;

            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }
        #endregion User Control

#region Dispose
    /// <summary>
    /// Disposes the designer container, if one exists, before the base control releases its
    /// children.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();
        base.Dispose(disposing);
    }

#region Component Designer generated code

	/// <summary> 
	/// 设计器支持所需的方法 - 不要修改
	/// 使用代码编辑器修改此方法的内容。
	/// </summary>
	private void InitializeComponent()
	{
        this.comboBox2 = new System.Windows.Forms.ComboBox();
        this.userShape4 = new LanvoNix.Presentation.UserLabel();
        this.userShape3 = new LanvoNix.Presentation.UserLabel();
        this.userShape2 = new LanvoNix.Presentation.UserLabel();
        this.userShape1 = new LanvoNix.Presentation.UserLabel();
        this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
        this.ubClose = new LanvoNix.Presentation.UserButtonExit();
        this.usRight = new LanvoNix.Presentation.UserSideDock();
        this.usLeft = new LanvoNix.Presentation.UserSideDock();
        this.usTop = new LanvoNix.Presentation.UserMenuTitle();
        this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
        this.usApply = new LanvoNix.Presentation.UserButtonTrail();
        this.userLoading = new LanvoNix.Presentation.UserLoading();
        this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
        this.usReset = new LanvoNix.Presentation.UserButtonTrail();
        this.usBottom = new LanvoNix.Presentation.UserLabel();
        this.comboBox1 = new System.Windows.Forms.ComboBox();
        this.userTextBox3 = new LanvoNix.Presentation.UserTextBox();
        this.userTextBox4 = new LanvoNix.Presentation.UserTextBox();
        this.pBottom.SuspendLayout();
        this.SuspendLayout();
        // 
        // comboBox2
        // 
        this.comboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.comboBox2.FormattingEnabled = true;
        this.comboBox2.ItemHeight = 16;
        this.comboBox2.Location = new System.Drawing.Point(459, 67);
        this.comboBox2.Margin = new System.Windows.Forms.Padding(0);
        this.comboBox2.Name = "comboBox2";
        this.comboBox2.Size = new System.Drawing.Size(120, 22);
        this.comboBox2.TabIndex = 7;
        // 
        // userShape4
        // 
        this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
        this.userShape4.AllowNarrowSetWidth = true;
        this.userShape4.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
        this.userShape4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
        this.userShape4.Location = new System.Drawing.Point(314, 92);
        this.userShape4.Margin = new System.Windows.Forms.Padding(0);
        this.userShape4.MaximumRatio = 0.95F;
        this.userShape4.Name = "userShape4";
        this.userShape4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
        this.userShape4.Size = new System.Drawing.Size(145, 22);
        this.userShape4.TabIndex = 10;
        this.userShape4.Text = "Alarm Threshold";
        // 
        // userShape3
        // 
        this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
        this.userShape3.AllowNarrowSetWidth = true;
        this.userShape3.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
        this.userShape3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
        this.userShape3.Location = new System.Drawing.Point(21, 92);
        this.userShape3.Margin = new System.Windows.Forms.Padding(0);
        this.userShape3.MaximumRatio = 0.95F;
        this.userShape3.Name = "userShape3";
        this.userShape3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
        this.userShape3.Size = new System.Drawing.Size(145, 22);
        this.userShape3.TabIndex = 8;
        this.userShape3.Text = "Analog Dead Band";
        // 
        // userShape2
        // 
        this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
        this.userShape2.AllowNarrowSetWidth = true;
        this.userShape2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
        this.userShape2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
        this.userShape2.Location = new System.Drawing.Point(314, 67);
        this.userShape2.Margin = new System.Windows.Forms.Padding(0);
        this.userShape2.MaximumRatio = 0.95F;
        this.userShape2.Name = "userShape2";
        this.userShape2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
        this.userShape2.Size = new System.Drawing.Size(145, 22);
        this.userShape2.TabIndex = 6;
        this.userShape2.Text = "Digital Operator";
        // 
        // userShape1
        // 
        this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
        this.userShape1.AllowNarrowSetWidth = true;
        this.userShape1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
        this.userShape1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
        this.userShape1.Location = new System.Drawing.Point(21, 67);
        this.userShape1.Margin = new System.Windows.Forms.Padding(0);
        this.userShape1.MaximumRatio = 0.95F;
        this.userShape1.Name = "userShape1";
        this.userShape1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
        this.userShape1.Size = new System.Drawing.Size(145, 22);
        this.userShape1.TabIndex = 4;
        this.userShape1.Text = "Operation Mode";
        // 
        // usTitle
        // 
        this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
        this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
        this.usTitle.Location = new System.Drawing.Point(12, 34);
        this.usTitle.Margin = new System.Windows.Forms.Padding(5);
        this.usTitle.Name = "usTitle";
        this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
        this.usTitle.Size = new System.Drawing.Size(576, 89);
        this.usTitle.TabIndex = 3;
        this.usTitle.Text = "A2750LM";
        // 
        // ubClose
        // 
        this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.ubClose.BackColor = System.Drawing.Color.White;
        this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.ubClose.IsContents = true;
        this.ubClose.Location = new System.Drawing.Point(581, 4);
        this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
        this.ubClose.Name = "ubClose";
        this.ubClose.Size = new System.Drawing.Size(16, 16);
        this.ubClose.TabIndex = 1;
        this.ubClose.TabStop = false;
        this.ubClose.Visible = false;
        this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
        // 
        // usRight
        // 
        this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
        this.usRight.Location = new System.Drawing.Point(590, 24);
        this.usRight.Margin = new System.Windows.Forms.Padding(0);
        this.usRight.Name = "usRight";
        this.usRight.Size = new System.Drawing.Size(10, 109);
        this.usRight.TabIndex = 3;
        // 
        // usLeft
        // 
        this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
        this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
        this.usLeft.Location = new System.Drawing.Point(0, 24);
        this.usLeft.Margin = new System.Windows.Forms.Padding(0);
        this.usLeft.Name = "usLeft";
        this.usLeft.Size = new System.Drawing.Size(10, 109);
        this.usLeft.TabIndex = 2;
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
        this.usTop.Size = new System.Drawing.Size(600, 24);
        this.usTop.TabIndex = 0;
        this.usTop.Text = "A2750LM Setup — Local Control Unit";
        // 
        // pBottom
        // 
        this.pBottom.Controls.Add(this.usApply);
        this.pBottom.Controls.Add(this.userLoading);
        this.pBottom.Controls.Add(this.ubCompare);
        this.pBottom.Controls.Add(this.usReset);
        this.pBottom.Controls.Add(this.usBottom);
        this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pBottom.Location = new System.Drawing.Point(0, 133);
        this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
        this.pBottom.Name = "pBottom";
        this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
        this.pBottom.Size = new System.Drawing.Size(600, 48);
        this.pBottom.TabIndex = 13;
        // 
        // usApply
        // 
        this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.usApply.Image = null;
        this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
        this.usApply.Location = new System.Drawing.Point(452, 7);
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
        this.userLoading.Location = new System.Drawing.Point(424, 7);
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
        this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
        this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.usReset.Image = null;
        this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
        this.usReset.Location = new System.Drawing.Point(523, 7);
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
        this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
        this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
        this.usBottom.ForeColor = System.Drawing.Color.White;
        this.usBottom.Location = new System.Drawing.Point(12, 32);
        this.usBottom.Margin = new System.Windows.Forms.Padding(0);
        this.usBottom.Name = "usBottom";
        this.usBottom.Offset = new System.Drawing.Point(-1, 1);
        this.usBottom.Size = new System.Drawing.Size(576, 15);
        this.usBottom.TabIndex = 4;
        // 
        // comboBox1
        // 
        this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.comboBox1.FormattingEnabled = true;
        this.comboBox1.ItemHeight = 16;
        this.comboBox1.Location = new System.Drawing.Point(166, 67);
        this.comboBox1.Margin = new System.Windows.Forms.Padding(0);
        this.comboBox1.Name = "comboBox1";
        this.comboBox1.Size = new System.Drawing.Size(120, 22);
        this.comboBox1.TabIndex = 14;
        // 
        // userTextBox3
        // 
        this.userTextBox3.Alignment = System.Drawing.StringAlignment.Far;
        this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
        this.userTextBox3.DefaultText = "";
        this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
        this.userTextBox3.Location = new System.Drawing.Point(166, 92);
        this.userTextBox3.Margin = new System.Windows.Forms.Padding(0);
        this.userTextBox3.Name = "userTextBox3";
        this.userTextBox3.ReadOnly = false;
        this.userTextBox3.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
        this.userTextBox3.Size = new System.Drawing.Size(120, 22);
        this.userTextBox3.TabIndex = 17;
        // 
        // userTextBox4
        // 
        this.userTextBox4.Alignment = System.Drawing.StringAlignment.Far;
        this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
        this.userTextBox4.DefaultText = "";
        this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
        this.userTextBox4.Location = new System.Drawing.Point(459, 92);
        this.userTextBox4.Margin = new System.Windows.Forms.Padding(0);
        this.userTextBox4.Name = "userTextBox4";
        this.userTextBox4.ReadOnly = false;
        this.userTextBox4.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
        this.userTextBox4.Size = new System.Drawing.Size(120, 22);
        this.userTextBox4.TabIndex = 18;
        // 
        // LMainSystemSetupView
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.Controls.Add(this.userTextBox4);
        this.Controls.Add(this.userTextBox3);
        this.Controls.Add(this.comboBox1);
        this.Controls.Add(this.comboBox2);
        this.Controls.Add(this.userShape4);
        this.Controls.Add(this.userShape3);
        this.Controls.Add(this.userShape2);
        this.Controls.Add(this.userShape1);
        this.Controls.Add(this.usTitle);
        this.Controls.Add(this.ubClose);
        this.Controls.Add(this.usRight);
        this.Controls.Add(this.usLeft);
        this.Controls.Add(this.usTop);
        this.Controls.Add(this.pBottom);
        this.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
        this.Name = "LMainSystemSetupView";
        this.Size = new System.Drawing.Size(600, 181);
        this.pBottom.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    /// <summary>
    /// The labels userShape1 to userShape4 pair, in order, with comboBox1, comboBox2, userTextBox3
    /// and userTextBox4.
    /// </summary>
    private LanvoNix.Presentation.UserLabel userShape1;
    private LanvoNix.Presentation.UserLabel userShape2;
    private LanvoNix.Presentation.UserLabel userShape3;
    private LanvoNix.Presentation.UserLabel userShape4;
    private LanvoNix.Presentation.UserSideDock usLeft;
    private LanvoNix.Presentation.UserSideDock usRight;
    private System.Windows.Forms.ComboBox comboBox2;
    private LanvoNix.Presentation.UserButtonExit ubClose;
    private LanvoNix.Presentation.UserMenuTitle usTop;
    private LanvoNix.Presentation.UserPanelTrail pBottom;
    private LanvoNix.Presentation.UserButtonTrail usApply;
    private LanvoNix.Presentation.UserLoading userLoading;
    private LanvoNix.Presentation.UserButtonTrail ubCompare;
    private LanvoNix.Presentation.UserButtonTrail usReset;
    private LanvoNix.Presentation.UserGroupLabel usTitle;
    private LanvoNix.Presentation.UserLabel usBottom;
    private System.Windows.Forms.ComboBox comboBox1;
    private LanvoNix.Presentation.UserTextBox userTextBox3;
    private LanvoNix.Presentation.UserTextBox userTextBox4;
#endregion Component Designer generated code.

#endregion Dispose
    }
}
