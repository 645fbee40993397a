/*
 * A control for editing NTP settings (server address, sync mode, period and max drift) across a
 * stored list of device addresses. InitializeBinding ties the input controls and their labels to
 * the four XObject slots of _info. AssignMany must run first to set the target addresses, because
 * _lastIPAddress starts empty. The Apply, Refresh and Compare buttons hand that list to
 * WatchableExA2700 together with GetLambda and SetLambda, which read or write a StuffMainNtpSetup
 * through A2700Main. Each operation disables its button and shows the spinner, and its callback
 * undoes this and writes the status line; _syncObject serializes these operations and closing.
 */
namespace LanvoNix.View.A2700.Main.Setup
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Threading.Tasks;
	using System.Windows.Forms;

	using LanvoNix.Modbus;
	using LanvoNix.Modbus.A2700;
	using LanvoNix.Modbus.A2700.Main;
	using LanvoNix.Presentation;
	using LanvoNix.Presentation.A2700;
	using LanvoNix.Util;
	using LanvoNix.View;
	using LanvoNix.View.Borderless;
	using LanvoNix.View.Parsers;
	using PanelRetry = LanvoNix.View.A3700.PanelRetry;

	[ToolboxItem(false)]
	public class MainNtpSetupView
		: UserControl
		, IPollable
	{
		/// <summary>
		/// Counts completed operations of every kind; it is pre-incremented in each callback, so
		/// the first status line shows #1.
		/// </summary>
		int _count = 0;

		/// <summary>
		/// Backing field for IsUserDisposable. Its setter also shows or hides ubClose, which starts
		/// hidden.
		/// </summary>
		bool _isUserDisposable = false;
		public MainNtpSetupWatch ViewSource
		{
			get { return _info; }
			set { _info = value; }
		}
		object _syncObject = new object();
		MainNtpSetupWatch _info = new MainNtpSetupWatch();
		/// <summary>
		/// AssignMany replaces this with a copy, so later changes to the caller's list do not reach
		/// it.
		/// </summary>
		protected List<string> _lastIPAddress = new List<string>();

		private IContainer components = null;

		public MainNtpSetupView()
		{
			InitializeComponent();
			InitializeBinding();
		}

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
		/// Runs from the constructor after InitializeComponent, since it needs the controls to
		/// exist. comboBox2 is filled with NtpSyncMode items before its SelectedValue is bound.
		/// </summary>
		protected void InitializeBinding()
		{
			// ComboBox
			comboBox2.InitializeEnums<NtpSyncMode>(f => f.ToDisplayString());

			// Model <---> View
			#region VM & Model Inter-operations Control : ViewModel <<==>> Model
			// * Name : TextBox-alike
			var fromVmToViewTB = new List<ExpressionPair<UserTextBox>>()
			{
				new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
				new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor),
			};
			// Unlike the text box pair, the combo box's Parameter pair passes only one true flag.
			var fromVmToViewCB = new List<ExpressionPair<ComboBox>>()
			{
				new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true),
				new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor),
			};
			// Labels mirror only the back color of their XObject. They are bound at the end with a
			// null provider and a trailing true.
			var fromVmToViewLB = new List<ExpressionPair<UserLabel>>()
			{
				new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor),
			};

			BizBinding.AddBindings<UserTextBox>(userTextBox1, _info.NtpServer, fromVmToViewTB, new ProviderIPAddress());
			BizBinding.AddBindings<ComboBox>(comboBox2, _info.NtpSyncMode, fromVmToViewCB);
			// Period and max drift each use a ProviderUshort with their own argument pair; the
			// server field uses ProviderIPAddress.
			BizBinding.AddBindings<UserTextBox>(userTextBox3, _info.NtpSyncPeriod, fromVmToViewTB, new ProviderUshort(60, 18000));
			BizBinding.AddBindings<UserTextBox>(userTextBox4, _info.NtpSyncMaxDrift, fromVmToViewTB, new ProviderUshort(20, 1000));

			BizBinding.AddBindings<UserLabel>(userShape1, _info.NtpServer, fromVmToViewLB, null, true);
			BizBinding.AddBindings<UserLabel>(userShape2, _info.NtpSyncMode, fromVmToViewLB, null, true);
			BizBinding.AddBindings<UserLabel>(userShape3, _info.NtpSyncPeriod, fromVmToViewLB, null, true);
			BizBinding.AddBindings<UserLabel>(userShape4, _info.NtpSyncMaxDrift, fromVmToViewLB, null, true);
			#endregion
		}

		/// <summary>
		/// Returns false and keeps the list when addressList holds the same items in the same
		/// order. Otherwise it stores a copy and returns true. For example, [A,B] against a stored
		/// [B,A] counts as a change. singleAddress plays no part.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (_lastIPAddress.SequenceEqual(addressList)) return false;

			_lastIPAddress = new List<string>(addressList);
			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{
			lock (_syncObject)
			{
				// With no argument the whole stored list is applied; the retry path passes only
				// the failed addresses.
				List<string> addrList = ipAddrApply ?? _lastIPAddress;
				// True when some stored address is missing from addrList. For example, with stored
				// [A,B,C] and addrList [B], A and C remain, so the result is true.
				bool isChanged = _lastIPAddress.Except(addrList).Any();
				
				// RunSynchronously performs the disable-and-show step on the calling thread before
				// ApplyChanges starts.
				new Task(() =>
				{
					usApply.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				WatchableExA2700.ApplyChanges(
					addrList,
					_info,
					GetLambda,
					SetLambda,
					isChanged,
					(ts, result, isChanged_) =>
					{
						// Example with a third operation and ts of 120.4 ms: "Apply | #3 |
						// hh:mm:ss | 120 ms", where f0 drops the fraction.
						usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

						usApply.Enabled = true;
						usApply.Focus();
						userLoading.Visible = false;

						// When the flag returned by ApplyChanges is false, only the status line
						// and controls are updated.
						if (!isChanged_) return;

						// Choosing Yes in the popup calls ApplyMany again with only the failed
						// addresses. Any other answer re-reads every stored address.
						if (result.Fail.Count > 0)
						{
							var fw = new FormPopupBox();
							fw.Ctrl = new PanelRetry() { BatchResult = result };
							fw.StartPosition = FormStartPosition.CenterParent;
							if (fw.ShowDialog() == DialogResult.Yes)
							{
								ApplyMany(result.Fail);
							}
							else
							{
								WatchableExA2700.Refresh(_lastIPAddress, _info, GetLambda);
							}
						}
						else
						{
							WatchableExA2700.Refresh(_lastIPAddress, _info, GetLambda); // just update
						}
					}
				);
			}
		}
	
		/// <summary>
		/// Reads the current settings from all stored addresses into _info through GetLambda; the
		/// Refresh button is re-enabled in the callback.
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

				WatchableExA2700.Refresh(
					_lastIPAddress,
					_info,
					GetLambda,
					ts =>
					{
						usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

						usReset.Enabled = true;
						usReset.Focus();
						userLoading.Visible = false;
					}
				);
			}
		}

		/// <summary>
		/// Same pattern as RefreshMany, but it calls Compare and passes the header text usTop.Text
		/// as the final argument.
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

				WatchableExA2700.Compare(
					_lastIPAddress,
					_info,
					GetLambda,
					ts =>
					{
						usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

						ubCompare.Enabled = true;
						ubCompare.Focus();
						userLoading.Visible = false;
					},
					usTop.Text
				);
			}
		}

		/// <summary>
		/// Builds a new A2700Main around the client on each call, so no wrapper state carries over
		/// between devices.
		/// </summary>
		StuffMainNtpSetup GetLambda(ModbusTcpClient d)
		{
			return new A2700Main(d).GetMainNtpSetup();
		}

		void SetLambda(ModbusTcpClient d, StuffMainNtpSetup r)
		{
			// The cast wraps the client in an A2700Main. Both unlocks run before
			// the write.
			var i = (A2700Main)d;
			i.UnlockControl();
			i.UnlockSetup();
			i.SetMainNtpSetup(r);
		}

		private void usApply_Click(object sender, EventArgs e)
		{
			// Both the warning (Yes) and the password check (OK) must pass; either refusal returns
			// before any device is touched.
			if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
			if (MessageBox2.CheckPassword() != DialogResult.OK) return;

			ApplyMany();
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
		/// Reachable only when IsUserDisposable made ubClose visible. It does nothing unless the
		/// parent is a Panel, and it detaches from the parent before disposing.
		/// </summary>
		private void ubClose_Click(object sender, EventArgs e)
		{
			lock (_syncObject)
			{
				var panel = this.Parent as Panel;
				if (panel == null) return;
				
				panel.Controls.Remove(this);
				this.Dispose();
			}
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
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
			this.usApply = new LanvoNix.Presentation.UserButtonTrail();
			this.userLoading = new LanvoNix.Presentation.UserLoading();
			this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
			this.usReset = new LanvoNix.Presentation.UserButtonTrail();
			this.usBottom = new LanvoNix.Presentation.UserLabel();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.userShape1 = new LanvoNix.Presentation.UserLabel();
			this.userShape4 = new LanvoNix.Presentation.UserLabel();
			this.userShape3 = new LanvoNix.Presentation.UserLabel();
			this.userShape2 = new LanvoNix.Presentation.UserLabel();
			this.userTextBox4 = new LanvoNix.Presentation.UserTextBox();
			this.userTextBox3 = new LanvoNix.Presentation.UserTextBox();
			this.userTextBox1 = new LanvoNix.Presentation.UserTextBox();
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
			this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
			this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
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
			this.comboBox2.TabIndex = 8;
			// 
			// userShape1
			// 
			this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.userShape1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.userShape1.Location = new System.Drawing.Point(21, 67);
			this.userShape1.Margin = new System.Windows.Forms.Padding(0);
			this.userShape1.MaximumRatio = 0.95F;
			this.userShape1.Name = "userShape1";
			this.userShape1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.userShape1.Size = new System.Drawing.Size(145, 22);
			this.userShape1.TabIndex = 5;
			this.userShape1.Text = "NTP Server Address";
			// 
			// userShape4
			// 
			this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape4.AllowNarrowSetWidth = true;
			this.userShape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.userShape4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.userShape4.IsSplit = true;
			this.userShape4.Location = new System.Drawing.Point(314, 90);
			this.userShape4.Margin = new System.Windows.Forms.Padding(0);
			this.userShape4.MaximumRatio = 0.95F;
			this.userShape4.Name = "userShape4";
			this.userShape4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
			this.userShape4.Size = new System.Drawing.Size(145, 24);
			this.userShape4.TabIndex = 11;
			this.userShape4.Text = "NTP Synchronization Max. Drift [ms]";
			// 
			// userShape3
			// 
			this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.userShape3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.userShape3.IsSplit = true;
			this.userShape3.Location = new System.Drawing.Point(21, 90);
			this.userShape3.Margin = new System.Windows.Forms.Padding(0);
			this.userShape3.MaximumRatio = 0.95F;
			this.userShape3.Name = "userShape3";
			this.userShape3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
			this.userShape3.Size = new System.Drawing.Size(145, 24);
			this.userShape3.TabIndex = 9;
			this.userShape3.Text = "NTP Synchronization Period [sec]";
			// 
			// userShape2
			// 
			this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape2.AllowNarrowSetWidth = true;
			this.userShape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.userShape2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.userShape2.Location = new System.Drawing.Point(314, 67);
			this.userShape2.Margin = new System.Windows.Forms.Padding(0);
			this.userShape2.MaximumRatio = 0.95F;
			this.userShape2.Name = "userShape2";
			this.userShape2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.userShape2.Size = new System.Drawing.Size(145, 22);
			this.userShape2.TabIndex = 7;
			this.userShape2.Text = "NTP Synchronization Mode";
			// 
			// userTextBox4
			// 
			this.userTextBox4.Alignment = System.Drawing.StringAlignment.Far;
			this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
			this.userTextBox4.DefaultText = "";
			this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
			this.userTextBox4.Location = new System.Drawing.Point(459, 92);
			this.userTextBox4.Margin = new System.Windows.Forms.Padding(0);
			this.userTextBox4.Name = "userTextBox4";
			this.userTextBox4.ReadOnly = false;
			this.userTextBox4.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.userTextBox4.Size = new System.Drawing.Size(120, 22);
			this.userTextBox4.TabIndex = 12;
			// 
			// userTextBox3
			// 
			this.userTextBox3.Alignment = System.Drawing.StringAlignment.Far;
			this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
			this.userTextBox3.DefaultText = "";
			this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
			this.userTextBox3.Location = new System.Drawing.Point(166, 92);
			this.userTextBox3.Margin = new System.Windows.Forms.Padding(0);
			this.userTextBox3.Name = "userTextBox3";
			this.userTextBox3.ReadOnly = false;
			this.userTextBox3.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.userTextBox3.Size = new System.Drawing.Size(120, 22);
			this.userTextBox3.TabIndex = 10;
			// 
			// userTextBox1
			// 
			this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
			this.userTextBox1.DefaultText = "";
			this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.userTextBox1.Location = new System.Drawing.Point(166, 67);
			this.userTextBox1.Margin = new System.Windows.Forms.Padding(0);
			this.userTextBox1.Name = "userTextBox1";
			this.userTextBox1.ReadOnly = false;
			this.userTextBox1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.userTextBox1.Size = new System.Drawing.Size(120, 22);
			this.userTextBox1.TabIndex = 6;
			// 
			// usRight
			// 
			this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
			this.usRight.Location = new System.Drawing.Point(590, 24);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(10, 109);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(10, 109);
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
			this.usTop.Text = "NTP Setup — Incoming Unit";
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
			this.usTitle.TabIndex = 4;
			this.usTitle.Text = "NTP";
			// 
			// MainNtpSetupView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.userShape1);
			this.Controls.Add(this.userShape4);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.userShape2);
			this.Controls.Add(this.userTextBox4);
			this.Controls.Add(this.userTextBox3);
			this.Controls.Add(this.userTextBox1);
			this.Controls.Add(this.comboBox2);
			this.Controls.Add(this.usTitle);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pBottom);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.Name = "MainNtpSetupView";
			this.Size = new System.Drawing.Size(600, 181);
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// usBottom receives every status line, and userLoading is shown while an operation runs.
		/// </summary>
		LanvoNix.Presentation.UserSideDock usLeft;
		LanvoNix.Presentation.UserSideDock usRight;
		LanvoNix.Presentation.UserButtonExit ubClose;
		LanvoNix.Presentation.UserMenuTitle usTop;
		LanvoNix.Presentation.UserPanelTrail pBottom;
		LanvoNix.Presentation.UserButtonTrail usApply;
		LanvoNix.Presentation.UserLoading userLoading;
		LanvoNix.Presentation.UserButtonTrail ubCompare;
		LanvoNix.Presentation.UserButtonTrail usReset;
		LanvoNix.Presentation.UserLabel usBottom;

		LanvoNix.Presentation.UserTextBox userTextBox1;
		System.Windows.Forms.ComboBox comboBox2;
		LanvoNix.Presentation.UserTextBox userTextBox3;
		LanvoNix.Presentation.UserTextBox userTextBox4;
		LanvoNix.Presentation.UserLabel userShape2;
		LanvoNix.Presentation.UserLabel userShape3;
		LanvoNix.Presentation.UserLabel userShape4;
		LanvoNix.Presentation.UserLabel userShape1;
		LanvoNix.Presentation.UserGroupLabel usTitle;
	}
}
