/*
 * Lets the user pick which stored data to clear on A2700 main units and sends that choice to a
 * list of devices. OnLoad binds four check boxes to the XObject fields of _info. After a warning
 * and a password check, ApplyMany hands the target addresses and SetLambda to
 * WatchableExA2700.Apply, which calls SetLambda once per device. Its completion callback updates
 * the status line, offers to retry failed devices, and otherwise resets _info.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation.A2700;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Parsers;
using PanelRetry = LanvoNix.View.A3700.PanelRetry;

namespace LanvoNix.View.A2700.Main.Ctrl
{
	[ToolboxItem(false)]
	public class MainDataClearView : UserControl, IPollable
	{
		private int _count;

		private bool _isUserDisposable;

		public bool IsUserDisposable
		{
			get
			{
				return this._isUserDisposable;
			}
			set
			{
				this._isUserDisposable = value;
				// The close button is shown only while the user is allowed to close the view.
				ubClose.Visible = value;
			}
		}

		private LanvoNix.Presentation.UserSideDock usLeft;
		private LanvoNix.Presentation.UserSideDock usRight;
		private LanvoNix.Presentation.UserButtonExit ubClose;
		private LanvoNix.Presentation.UserPanelTrail pBottom;
		private LanvoNix.Presentation.UserButtonTrail usApply;
		private LanvoNix.Presentation.UserLoading userLoading;
		private LanvoNix.Presentation.UserMenuTitle usTop;
		private System.Windows.Forms.CheckBox cbMaxMin;
		private System.Windows.Forms.CheckBox cbEventLog;
		private System.Windows.Forms.CheckBox cbEnergy;
		private System.Windows.Forms.CheckBox cbFaultAlarmCounter;
		private LanvoNix.Presentation.UserGroupLabel usTitle;
		private LanvoNix.Presentation.UserShape usBottom;
		private object _syncObject = new object();

		private MainDataClearWatch _info = new MainDataClearWatch();

		/// <summary>
		/// Target addresses from the last AssignMany call; ApplyMany uses them when it is given no
		/// list.
		/// </summary>
		protected List<string> _lastIPAddress = new List<string>();

		private System.ComponentModel.IContainer components = null;

		public MainDataClearView()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			// Loads a fresh MainDataClearStuff into _info before the four bindings are made.
			_info.ApplyChanges(new MainDataClearStuff());
			ProviderCheckState cs = new ProviderCheckState();

			BizBinding.AddBindingsAlter(cbMaxMin, _info.ClearMaxMin, c => c.Checked, i => i.Parameter, cs, true);
			BizBinding.AddBindingsAlter(cbEventLog, _info.ClearEvent, c => c.Checked, i => i.Parameter, cs, true);
			BizBinding.AddBindingsAlter(cbEnergy, _info.ClearEnergy, c => c.Checked, i => i.Parameter, cs, true);
			BizBinding.AddBindingsAlter(cbFaultAlarmCounter, _info.ClearFaultAlarmCounter, c => c.Checked, i => i.Parameter, cs, true);

			base.OnLoad(e);
		}

		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			// SequenceEqual compares position by position, so the same addresses in another order
			// count as a change. A copy is stored so later edits to the caller's list do not
			// affect it.
			if (addressList.SequenceEqual(this._lastIPAddress))
				return false;
			else
			{
				this._lastIPAddress = new List<string>(addressList);
				return true;
			}
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{
			lock (this._syncObject)
			{
				List<string> arget = ipAddrApply == null ? this._lastIPAddress : ipAddrApply;

				// RunSynchronously runs this on the calling thread, so Apply is disabled and the
				// spinner shown before the batch starts.
				new Task(() => { usApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

				WatchableExA2700.Apply(arget, SetLambda, (ts, result) =>
				{
					// _count grows by one per completed batch, giving a line such as "Apply | #3 |
					// 14:05:09 | 120 ms".
					usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

					usApply.Enabled = true;
					usApply.Focus();
					userLoading.Visible = false;

					if (result.Fail.Count > 0)
					{
						FormPopupBox popup = new FormPopupBox();
						popup.Ctrl = new PanelRetry() { BatchResult = result };
						popup.StartPosition = FormStartPosition.CenterParent;
						if (popup.ShowDialog() == DialogResult.Yes)
						{
							// Retries only the addresses that failed.
							ApplyMany(result.Fail);
						}
						else
						{
							_info.ApplyChanges(new MainDataClearStuff());
						}
					}
					else
					{
						_info.ApplyChanges(new MainDataClearStuff());
					}
				});
			}
		}

		public void RefreshMany()
		{
		}

		private void SetLambda(ModbusTcpClient d)
		{
			var c = (A2700Main)d;

			c.UnlockControl();
			c.UnlockSetup();

			MainDataClearStuff s = new MainDataClearStuff();
			_info.WriteChangesTo(s);

			// A zero command is not written, so such a device only gets the two unlock calls.
			if (s.CommandMotorClear != 0)
				c.SetMainCommandClear(s.CommandMotorClear);
		}

		private void usApply_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
			if (MessageBox2.CheckPassword() != DialogResult.OK) return;

			ApplyMany();
		}

		private void ubClose_Click(object sender, EventArgs e)
		{
			lock (this._syncObject)
			{
				Panel mw = this.Parent as Panel;
				// Closing does nothing unless the view sits directly in a Panel.
				if (mw == null) return;

				mw.Controls.Remove(this);
				this.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.cbMaxMin = new System.Windows.Forms.CheckBox();
            this.cbEventLog = new System.Windows.Forms.CheckBox();
            this.cbEnergy = new System.Windows.Forms.CheckBox();
            this.cbFaultAlarmCounter = new System.Windows.Forms.CheckBox();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 134);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(600, 48);
            this.pBottom.TabIndex = 9;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(495, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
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
            this.usBottom.Size = new System.Drawing.Size(576, 15);
            this.usBottom.TabIndex = 2;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(523, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
            // 
            // cbMaxMin
            // 
            this.cbMaxMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.cbMaxMin.Location = new System.Drawing.Point(21, 67);
            this.cbMaxMin.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.cbMaxMin.Name = "cbMaxMin";
            this.cbMaxMin.Size = new System.Drawing.Size(265, 23);
            this.cbMaxMin.TabIndex = 5;
            this.cbMaxMin.Text = "Clear Max/Min";
            this.cbMaxMin.UseVisualStyleBackColor = false;
            // 
            // cbEventLog
            // 
            this.cbEventLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.cbEventLog.Location = new System.Drawing.Point(21, 92);
            this.cbEventLog.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.cbEventLog.Name = "cbEventLog";
            this.cbEventLog.Size = new System.Drawing.Size(265, 23);
            this.cbEventLog.TabIndex = 7;
            this.cbEventLog.Text = "Clear Event Log";
            this.cbEventLog.UseVisualStyleBackColor = false;
            // 
            // cbEnergy
            // 
            this.cbEnergy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.cbEnergy.Location = new System.Drawing.Point(314, 67);
            this.cbEnergy.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.cbEnergy.Name = "cbEnergy";
            this.cbEnergy.Size = new System.Drawing.Size(265, 23);
            this.cbEnergy.TabIndex = 6;
            this.cbEnergy.Text = "Clear Energy";
            this.cbEnergy.UseVisualStyleBackColor = false;
            // 
            // cbFaultAlarmCounter
            // 
            this.cbFaultAlarmCounter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.cbFaultAlarmCounter.Location = new System.Drawing.Point(314, 92);
            this.cbFaultAlarmCounter.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.cbFaultAlarmCounter.Name = "cbFaultAlarmCounter";
            this.cbFaultAlarmCounter.Size = new System.Drawing.Size(265, 23);
            this.cbFaultAlarmCounter.TabIndex = 8;
            this.cbFaultAlarmCounter.Text = "Clear Fault/Alarm Counter";
            this.cbFaultAlarmCounter.UseVisualStyleBackColor = false;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(590, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 110);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 110);
            this.usLeft.TabIndex = 2;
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
            this.usTop.Text = "Data Clear — Incoming Unit";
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
            this.usTitle.Size = new System.Drawing.Size(576, 90);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "Data Clear";
            // 
            // MainDataClearView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cbFaultAlarmCounter);
            this.Controls.Add(this.cbEventLog);
            this.Controls.Add(this.cbEnergy);
            this.Controls.Add(this.cbMaxMin);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainDataClearView";
            this.Size = new System.Drawing.Size(600, 182);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
