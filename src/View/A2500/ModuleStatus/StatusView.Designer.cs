namespace LanvoNix.View.A2500.ModuleStatus
{
    using Presentation;

    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    partial class StatusView
    {
        private int _count;

        private string _ipSelected;

        private bool _isRunning;

        private bool _isUserDisposable;

        private readonly object _syncObject = new object();

        private readonly System.Timers.Timer _timer = new System.Timers.Timer(1000);

        private Modbus.A2500.ModuleStatus.StuffModuleStatusMerged _stuffStatus;

        public Modbus.DaldadexType Alias { get; set; }

        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }

            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public StatusView()
        {
            InitializeComponent();

            _isRunning = false;

            _timer.Elapsed += Timer_Elapsed;
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        protected override void OnHandleDestroyed(System.EventArgs e)
        {
            if (_timer != null)
                _timer.Dispose();

            base.OnHandleDestroyed(e);
        }

        public bool AssignMany(string singleAddress, System.Collections.Generic.List<string> addressList)
        {
            if (_ipSelected == singleAddress)
                return false;

            _ipSelected = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;

            lock (_syncObject)
            {
                _stuffStatus = null;

                while (flpSubunits.Controls.Count > 0)
                    flpSubunits.Controls[0].Dispose();

                flpSubunits.Controls.Clear();
            }

            return true;
        }

        public void ApplyMany(System.Collections.Generic.List<string> ipAddrApply = null)
        {
        }

        private static readonly ComparerStatus _comparer = new ComparerStatus();

        public void RefreshMany()
        {
            if (_isRunning)
                return;
            System.Collections.Generic.List<string> ipAddrRefresh = new System.Collections.Generic.List<string> { _ipSelected };

            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(() =>
                {
                    _isRunning = true;
                    ubReset.Enabled = false;

                }).RunSynchronously();

                Handler.WatchableHandler.From(Alias, 0).Refresh<Modbus.A2500.ModuleStatus.StuffModuleStatusMerged>(
                    ipAddrRefresh,
                    GetLambda,
                    RefreshMany_OnComplete);
            }
        }

        private void RefreshMany_OnComplete(System.TimeSpan ts, System.Collections.Generic.List<Modbus.A2500.ModuleStatus.StuffModuleStatusMerged> list)
        {
            var isDisposed = false;

            Util.AResult.Try(Application.DoEvents, false);

            try
            {
                if (list.Count <= 0)
                {
                    while (flpSubunits.Controls.Count > 0)
                        flpSubunits.Controls[0].Dispose();

                    return;
                }

                var stuff = list.ElementAtOrDefault(0);
                if (stuff == null)
                {
                    isDisposed = true;
                    return;
                }

                var listDone = new System.Collections.Generic.List<IStatusSubview>();
                var listCurrentSubviews = flpSubunits.Controls.OfType<IStatusSubview>().ToList();
                foreach (var sub in stuff.Status)
                {
                    var current = listCurrentSubviews
                        .Where(f => f.IsEquivalent(sub))
                        .FirstOrDefault(f => !listDone.Contains(f, _comparer));

                    if (current == null)
                    {
                        var cdata = sub.CreateControl();
                        if (cdata == null || !(cdata is IStatusSubview))
                            continue;

                        current = cdata as IStatusSubview;
                        flpSubunits.Controls.Add(cdata);
                        listDone.Add(current);
                    }
                    else
                    {
                        var ccontrol = current as Control;
                        if (ccontrol == null)
                            continue;

                        current.Apply(sub);
                        listDone.Add(current);
                    }
                }

                var orderedlist
                    = listDone.OrderBy(f => f.ModuleID)
                                .Select((f, i) => new { Control = f as Control, Index = i });

                foreach (var ctrl in orderedlist)
                    if (ctrl.Control != null)
                    {
                        switch (ctrl.Index % 2)
                        {
                            case 0:
                                ctrl.Control.Margin = new Padding(0, 0, 15, 0);
                                break;

                            case 1:
                                ctrl.Control.Margin = new Padding(0, 0, 0, 0);
                                break;
                        }
                        flpSubunits.Controls.SetChildIndex(ctrl.Control, ctrl.Index);
                    }

                var disposables
                    = flpSubunits.Controls.OfType<Control>()
                                    .Except(listDone.Select(f => f).Reverse().OfType<Control>()).ToList();

                foreach (var exp in disposables)
                {
                    flpSubunits.Controls.Remove(exp);
                    exp.Dispose();
                }
            }
            finally
            {
                if (!isDisposed)
                    usBottom.Text
                        = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count++,
                                        System.DateTime.Now, ts.TotalMilliseconds);

                ubReset.Enabled = true;
                ubReset.Focus();

                _isRunning = false;
            }
        }

        private Modbus.A2500.ModuleStatus.StuffModuleStatusMerged GetLambda(Modbus.ModbusTcpClient d)
        {
            var data = (Modbus.A2500.ModuleStatus.A2500Status)new Modbus.TamperedModbus(Alias, d);
            data.UpdateModuleStatus(ref _stuffStatus);

            return _stuffStatus;
        }

        private void Timer_Elapsed(object sender, System.EventArgs e)
        {
            if (!IsHandleCreated) return;
            _MyExtensions.InvokeLocal(this, RefreshMany);
        }

        private void UbReset_Click(object sender, System.EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(object sender, System.EventArgs e)
        {
            if ((Parent as System.Windows.Forms.Panel) == null)
                return;

            lock (_syncObject)
            {
                Parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void CbAutoRefresh_CheckedChanged(object sender, System.EventArgs e)
        {
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && _timer != null)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
            this.pSubunits = new System.Windows.Forms.Panel();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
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
            this.pSubunits.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSubunits.Location = new System.Drawing.Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new System.Drawing.Size(676, 0);
            this.flpSubunits.TabIndex = 0;
            // 
            // pSubunits
            // 
            this.pSubunits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Location = new System.Drawing.Point(12, 59);
            this.pSubunits.Margin = new System.Windows.Forms.Padding(0, 6, 6, 6);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new System.Drawing.Size(676, 484);
            this.pSubunits.TabIndex = 21;
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(681, 4);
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
            this.usRight.Location = new System.Drawing.Point(690, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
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
            this.usLeft.Size = new System.Drawing.Size(10, 528);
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
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(700, 48);
            this.pBottom.TabIndex = 22;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(12, 6);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(147, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto-Polling ( 1000 ms )";
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.ubReset);
            this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pAuto.Location = new System.Drawing.Point(588, 1);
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
            this.usBottom.Size = new System.Drawing.Size(676, 15);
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
            this.usTop.Size = new System.Drawing.Size(700, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Module Status View";
            // 
            // StatusView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pSubunits);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "StatusView";
            this.Size = new System.Drawing.Size(700, 600);
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private UserMenuTitle usTop;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private FlowLayoutPanel flpSubunits;
        private UserShape userShape3;
        private UserTextBox usCurrIPAddr;
        private UserPanelTrail pBottom;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private Panel pSubunits;
    }
}
