/*
 * Three popup controls each let the user pick one module setting from a panel of buttons, and each
 * button's Tag holds the enum value it stands for. A click copies that Tag into Value, falling
 * back to DefaultValue when the Tag is not of that enum type. It then raises Closing with
 * ItemClicked, so whoever hosts the popup can close it and read Value. WorkOnOpening passes the
 * control and its button panel to IMenuDataEx.SelectButton when the popup opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LanvoNix.Presentation;

using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.View.A2500.Popups
{
	/// <summary>
	/// Popup for the gateway function code; its six buttons show the hex code as their main text
	/// and a short description as the sub text.
	/// </summary>
	[ToolboxItem(false)]
	public class PopupGwFuncCode : UserControl, IMenuControl, IMenuData<ModuleGwFuncCode>
	{
		#region Control Members

		public PopupGwFuncCode()
		{
			InitializeComponent();
			
			// Tags are set after InitializeComponent because the buttons only exist once it has
			// run, and the click handler reads them back.
			usFunc01.Tag = ModuleGwFuncCode.Func01;
			usFunc02.Tag = ModuleGwFuncCode.Func02;
			usFunc03.Tag = ModuleGwFuncCode.Func03;
			usFunc04.Tag = ModuleGwFuncCode.Func04;
			usFunc06.Tag = ModuleGwFuncCode.Func06;
			// The button named 10 carries Func16 because its text is hex 0x10, which is 16 in
			// decimal.
			usFunc10.Tag = ModuleGwFuncCode.Func16;
		}

		private void UbDefault_Click(object sender, EventArgs e)
		{
			if( !(sender is Control ctrl) )
			{
				return;
			}

			// The nullable cast gives null for a Tag that is not this enum, such as an unset one,
			// so Value falls back to Func03.
			Value = (ctrl.Tag as ModuleGwFuncCode?) ?? DefaultValue;
			// Value is assigned before the event so a Closing handler that reads Value sees the
			// clicked choice. Cancel is false so the close goes ahead.
			Closing?.Invoke(this, new(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
		}

		#endregion

		#region IMenuControl Members

		public event ToolStripDropDownClosingEventHandler Closing;

		public object Source { get; set; }

		#endregion

		#region IMenuData<ModuleGwFuncCode> Members

		public ModuleGwFuncCode Value { get; set; }

		/// <summary>
		/// Fallback used by the click handler when a button's Tag is not a function code.
		/// </summary>
		public ModuleGwFuncCode DefaultValue => ModuleGwFuncCode.Func03;
		
		public void WorkOnOpening() => IMenuDataEx.SelectButton(this, panel1);

		#endregion

		#region Component Designer generated code

		private Panel panel1;
		private UserShape usTitle;
		private UserButton usFunc01;
		private UserButton usFunc06;
		private UserButton usFunc03;
		private UserButton usFunc02;
		private UserButton usFunc10;
		private UserButton usFunc04;

		private IContainer components = null;

		/// <summary>
		/// Disposes components only on the managed path, then always lets the base control finish
		/// its own disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.usFunc10 = new UserButton();
			this.usFunc01 = new UserButton();
			this.usFunc06 = new UserButton();
			this.usFunc04 = new UserButton();
			this.usFunc03 = new UserButton();
			this.usFunc02 = new UserButton();
			this.usTitle = new UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = SystemColors.Window;
			this.panel1.Controls.Add(this.usFunc10);
			this.panel1.Controls.Add(this.usFunc01);
			this.panel1.Controls.Add(this.usFunc06);
			this.panel1.Controls.Add(this.usFunc04);
			this.panel1.Controls.Add(this.usFunc03);
			this.panel1.Controls.Add(this.usFunc02);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(4);
			this.panel1.Size = new Size(143, 260);
			this.panel1.TabIndex = 1;
			// 
			// usFunc10
			// 
			this.usFunc10.AllowNarrowSetWidth = true;
			this.usFunc10.BackColor = SystemColors.ButtonFace;
			this.usFunc10.BorderColor = SystemColors.ButtonFace;
			this.usFunc10.FontSub = new Font("Segoe UI", 8F);
			this.usFunc10.Location = new Point(6, 216);
			this.usFunc10.Margin = new Padding(2);
			this.usFunc10.Name = "usFunc10";
			this.usFunc10.Size = new Size(131, 38);
			this.usFunc10.TabIndex = 15;
			this.usFunc10.Text = "0x10";
			this.usFunc10.TextSub = "Write Multiple Registers";
			this.usFunc10.UseFocusCues = true;
			this.usFunc10.UseMnemonic = false;
			this.usFunc10.Click += new EventHandler(this.UbDefault_Click);
			// 
			// usFunc01
			// 
			this.usFunc01.AllowNarrowSetWidth = true;
			this.usFunc01.BackColor = SystemColors.ButtonFace;
			this.usFunc01.BorderColor = SystemColors.ButtonFace;
			this.usFunc01.FontSub = new Font("Segoe UI", 8F);
			this.usFunc01.Location = new Point(6, 6);
			this.usFunc01.Margin = new Padding(2);
			this.usFunc01.Name = "usFunc01";
			this.usFunc01.Size = new Size(131, 38);
			this.usFunc01.TabIndex = 6;
			this.usFunc01.Text = "0x01";
			this.usFunc01.TextSub = "Read Coil Status";
			this.usFunc01.UseFocusCues = true;
			this.usFunc01.UseMnemonic = false;
			this.usFunc01.Click += new EventHandler(this.UbDefault_Click);
			// 
			// usFunc06
			// 
			this.usFunc06.AllowNarrowSetWidth = true;
			this.usFunc06.BackColor = SystemColors.ButtonFace;
			this.usFunc06.BorderColor = SystemColors.ButtonFace;
			this.usFunc06.FontSub = new Font("Segoe UI", 8F);
			this.usFunc06.Location = new Point(6, 174);
			this.usFunc06.Margin = new Padding(2);
			this.usFunc06.Name = "usFunc06";
			this.usFunc06.Size = new Size(131, 38);
			this.usFunc06.TabIndex = 11;
			this.usFunc06.Text = "0x06";
			this.usFunc06.TextSub = "Write Single Register";
			this.usFunc06.UseFocusCues = true;
			this.usFunc06.UseMnemonic = false;
			this.usFunc06.Click += new EventHandler(this.UbDefault_Click);
			// 
			// usFunc04
			// 
			this.usFunc04.AllowNarrowSetWidth = true;
			this.usFunc04.BackColor = SystemColors.ButtonFace;
			this.usFunc04.BorderColor = SystemColors.ButtonFace;
			this.usFunc04.FontSub = new Font("Segoe UI", 8F);
			this.usFunc04.Location = new Point(6, 132);
			this.usFunc04.Margin = new Padding(2);
			this.usFunc04.Name = "usFunc04";
			this.usFunc04.Size = new Size(131, 38);
			this.usFunc04.TabIndex = 10;
			this.usFunc04.Text = "0x04";
			this.usFunc04.TextSub = "Read Input Registers";
			this.usFunc04.UseFocusCues = true;
			this.usFunc04.UseMnemonic = false;
			this.usFunc04.Click += new EventHandler(this.UbDefault_Click);
			// 
			// usFunc03
			// 
			this.usFunc03.AllowNarrowSetWidth = true;
			this.usFunc03.BackColor = SystemColors.ButtonFace;
			this.usFunc03.BorderColor = SystemColors.ButtonFace;
			this.usFunc03.FontSub = new Font("Segoe UI", 8F);
			this.usFunc03.Location = new Point(6, 90);
			this.usFunc03.Margin = new Padding(2);
			this.usFunc03.Name = "usFunc03";
			this.usFunc03.Size = new Size(131, 38);
			this.usFunc03.TabIndex = 10;
			this.usFunc03.Text = "0x03";
			this.usFunc03.TextSub = "Read Holding Registers";
			this.usFunc03.UseFocusCues = true;
			this.usFunc03.UseMnemonic = false;
			this.usFunc03.Click += new EventHandler(this.UbDefault_Click);
			// 
			// usFunc02
			// 
			this.usFunc02.AllowNarrowSetWidth = true;
			this.usFunc02.BackColor = SystemColors.ButtonFace;
			this.usFunc02.BorderColor = SystemColors.ButtonFace;
			this.usFunc02.FontSub = new Font("Segoe UI", 8F);
			this.usFunc02.Location = new Point(6, 48);
			this.usFunc02.Margin = new Padding(2);
			this.usFunc02.Name = "usFunc02";
			this.usFunc02.Size = new Size(131, 38);
			this.usFunc02.TabIndex = 7;
			this.usFunc02.Text = "0x02";
			this.usFunc02.TextSub = "Read Input Status";
			this.usFunc02.UseFocusCues = true;
			this.usFunc02.UseMnemonic = false;
			this.usFunc02.Click += new EventHandler(this.UbDefault_Click);
			// 
			// usTitle
			// 
			this.usTitle.AllowNarrowSetWidth = true;
			this.usTitle.BorderCorner = 0;
			this.usTitle.CustomObject = null;
			this.usTitle.Dock = DockStyle.Top;
			this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usTitle.ForeColor = SystemColors.Window;
			this.usTitle.Location = new Point(1, 1);
			this.usTitle.Name = "usTitle";
			this.usTitle.Shape = UserShape.ShapeType.Label;
			this.usTitle.Size = new Size(143, 15);
			this.usTitle.TabIndex = 0;
			this.usTitle.Text = "Function Code";
			this.usTitle.UseGraphicPath = true;
			// 
			// PopupGwFuncCode
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.usTitle);
			this.Font = new Font("Segoe UI", 9F);
			this.ForeColor = Color.FromArgb(34, 41, 59);
			this.Name = "PopupGwFuncCode";
			this.Padding = new Padding(1);
			this.Size = new Size(145, 277);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
	
	/// <summary>
	/// Same pattern for the DO hold mode, with three buttons and Continuous as the fallback.
	/// </summary>
	[ToolboxItem(false)]
	public class PopupDOHoldMode : UserControl, IMenuControl, IMenuData<ModuleDOHoldMode>
	{
		#region Control Members

		public PopupDOHoldMode()
		{
			InitializeComponent();
			
			usContinuous.Tag = ModuleDOHoldMode.Continuous;
			usSelfResetting.Tag = ModuleDOHoldMode.SelfResetting;
			usDefiniteTime.Tag = ModuleDOHoldMode.DefiniteTime;
		}

		/// <summary>
		/// Shared by all three buttons; the Tag set in the constructor tells them apart.
		/// </summary>
		private void ubDefault_Click(object sender, EventArgs e)
		{
			if( !(sender is Control ctrl) )
			{
				return;
			}

			// A control whose Tag is not a hold mode would store Continuous here.
			Value = (ctrl.Tag as ModuleDOHoldMode?) ?? DefaultValue;
			Closing?.Invoke(this, new(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
		}

		#endregion

		#region IMenuControl Members

		public event ToolStripDropDownClosingEventHandler Closing;

		public object Source { get; set; }

		#endregion

		#region IMenuData<ModuleDOHoldMode> Members

		public ModuleDOHoldMode Value { get; set; }

		public ModuleDOHoldMode DefaultValue => ModuleDOHoldMode.Continuous;

		public void WorkOnOpening() => IMenuDataEx.SelectButton(this, panel1);

		#endregion

		#region Component Designer generated code

		private Panel panel1;
		private UserShape usTitle;
		private UserButton usSelfResetting;
		private UserButton usDefiniteTime;
		private UserButton usContinuous;

		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.usSelfResetting = new UserButton();
			this.usDefiniteTime = new UserButton();
			this.usContinuous = new UserButton();
			this.usTitle = new UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = SystemColors.Window;
			this.panel1.Controls.Add(this.usSelfResetting);
			this.panel1.Controls.Add(this.usDefiniteTime);
			this.panel1.Controls.Add(this.usContinuous);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(4);
			this.panel1.Size = new Size(123, 89);
			this.panel1.TabIndex = 1;
			// 
			// usSelfResetting
			// 
			this.usSelfResetting.BackColor = SystemColors.ButtonFace;
			this.usSelfResetting.BorderColor = SystemColors.ButtonFace;
			this.usSelfResetting.Location = new Point(6, 33);
			this.usSelfResetting.Margin = new Padding(2);
			this.usSelfResetting.Name = "usSelfResetting";
			this.usSelfResetting.Size = new Size(111, 23);
			this.usSelfResetting.TabIndex = 6;
			this.usSelfResetting.Text = "Self-Resetting";
			this.usSelfResetting.UseFocusCues = true;
			this.usSelfResetting.UseMnemonic = false;
			this.usSelfResetting.Click += new EventHandler(this.ubDefault_Click);
			// 
			// usDefiniteTime
			// 
			this.usDefiniteTime.BackColor = SystemColors.ButtonFace;
			this.usDefiniteTime.BorderColor = SystemColors.ButtonFace;
			this.usDefiniteTime.Location = new Point(6, 60);
			this.usDefiniteTime.Margin = new Padding(2);
			this.usDefiniteTime.Name = "usDefiniteTime";
			this.usDefiniteTime.Size = new Size(111, 23);
			this.usDefiniteTime.TabIndex = 7;
			this.usDefiniteTime.Text = "Definite Time";
			this.usDefiniteTime.UseFocusCues = true;
			this.usDefiniteTime.UseMnemonic = false;
			this.usDefiniteTime.Click += new EventHandler(this.ubDefault_Click);
			// 
			// usContinuous
			// 
			this.usContinuous.BackColor = SystemColors.ButtonFace;
			this.usContinuous.BorderColor = SystemColors.ButtonFace;
			this.usContinuous.Location = new Point(6, 6);
			this.usContinuous.Margin = new Padding(2);
			this.usContinuous.Name = "usContinuous";
			this.usContinuous.Size = new Size(111, 23);
			this.usContinuous.TabIndex = 0;
			this.usContinuous.Text = "Continuous";
			this.usContinuous.UseFocusCues = true;
			this.usContinuous.UseMnemonic = false;
			this.usContinuous.Click += new EventHandler(this.ubDefault_Click);
			// 
			// usTitle
			// 
			this.usTitle.AllowNarrowSetWidth = true;
			this.usTitle.BorderCorner = 0;
			this.usTitle.CustomObject = null;
			this.usTitle.Dock = DockStyle.Top;
			this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usTitle.ForeColor = SystemColors.Window;
			this.usTitle.Location = new Point(1, 1);
			this.usTitle.Name = "usTitle";
			this.usTitle.Shape = UserShape.ShapeType.Label;
			this.usTitle.Size = new Size(123, 15);
			this.usTitle.TabIndex = 0;
			this.usTitle.Text = "DO Hold Mode";
			this.usTitle.UseGraphicPath = true;
			// 
			// PopupDOHoldMode
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.usTitle);
			this.Font = new Font("Segoe UI", 9F);
			this.ForeColor = Color.FromArgb(34, 41, 59);
			this.Name = "PopupDOHoldMode";
			this.Padding = new Padding(1);
			this.Size = new Size(125, 106);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
	
	/// <summary>
	/// Same pattern for the DO type, with four buttons and Latch as the fallback.
	/// </summary>
	[ToolboxItem(false)]
	public class PopupDOType : UserControl, IMenuControl, IMenuData<ModuleDOMode>
	{
		#region Control Members

		public PopupDOType()
		{
			InitializeComponent();
			
			usLatch.Tag = ModuleDOMode.Latch;
			usPeriodic.Tag = ModuleDOMode.PeriodicPulse;
			usUncountablePulse.Tag = ModuleDOMode.UncountablePulse;
			usCountablePulse.Tag = ModuleDOMode.CountablePulse;
		}

		private void UbDefault_Click(object sender, EventArgs e)
		{
			if( !(sender is Control ctrl) )
			{
				return;
			}

			// Tags not of type ModuleDOMode resolve to Latch; Closing is raised only after Value
			// is updated.
			Value = (ctrl.Tag as ModuleDOMode?) ?? DefaultValue;
			Closing?.Invoke(this, new(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
		}

		#endregion

		#region IMenuControl Members

		public event ToolStripDropDownClosingEventHandler Closing;

		public object Source { get; set; }

		#endregion

		#region IMenuData<ModuleDOMode> Members

		public ModuleDOMode Value { get; set; }

		public ModuleDOMode DefaultValue => ModuleDOMode.Latch;

		public void WorkOnOpening() => IMenuDataEx.SelectButton(this, panel1);
		
		#endregion

		#region Component Designer generated code

		private Panel panel1;
		private UserShape usTitle;
		private UserButton usCountablePulse;
		private UserButton usUncountablePulse;
		private UserButton usPeriodic;
		private UserButton usLatch;

		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.usCountablePulse = new UserButton();
			this.usUncountablePulse = new UserButton();
			this.usPeriodic = new UserButton();
			this.usLatch = new UserButton();
			this.usTitle = new UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = SystemColors.Window;
			this.panel1.Controls.Add(this.usCountablePulse);
			this.panel1.Controls.Add(this.usUncountablePulse);
			this.panel1.Controls.Add(this.usPeriodic);
			this.panel1.Controls.Add(this.usLatch);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(4);
			this.panel1.Size = new Size(123, 116);
			this.panel1.TabIndex = 1;
			// 
			// usCountablePulse
			// 
			this.usCountablePulse.BackColor = SystemColors.ButtonFace;
			this.usCountablePulse.BorderColor = SystemColors.ButtonFace;
			this.usCountablePulse.Location = new Point(6, 87);
			this.usCountablePulse.Margin = new Padding(2);
			this.usCountablePulse.Name = "usCountablePulse";
			this.usCountablePulse.Size = new Size(111, 23);
			this.usCountablePulse.TabIndex = 3;
			this.usCountablePulse.Text = "Countable Pulse";
			this.usCountablePulse.UseFocusCues = true;
			this.usCountablePulse.UseMnemonic = false;
			this.usCountablePulse.Click += new EventHandler(this.UbDefault_Click);
			// 
			// usUncountablePulse
			// 
			this.usUncountablePulse.BackColor = SystemColors.ButtonFace;
			this.usUncountablePulse.BorderColor = SystemColors.ButtonFace;
			this.usUncountablePulse.Location = new Point(6, 60);
			this.usUncountablePulse.Margin = new Padding(2);
			this.usUncountablePulse.Name = "usUncountablePulse";
			this.usUncountablePulse.Size = new Size(111, 23);
			this.usUncountablePulse.TabIndex = 2;
			this.usUncountablePulse.Text = "Uncountable Pulse";
			this.usUncountablePulse.UseFocusCues = true;
			this.usUncountablePulse.UseMnemonic = false;
			this.usUncountablePulse.Click += new EventHandler(this.UbDefault_Click);
			// 
			// usPeriodic
			// 
			this.usPeriodic.BackColor = SystemColors.ButtonFace;
			this.usPeriodic.BorderColor = SystemColors.ButtonFace;
			this.usPeriodic.Location = new Point(6, 33);
			this.usPeriodic.Margin = new Padding(2);
			this.usPeriodic.Name = "usPeriodic";
			this.usPeriodic.Size = new Size(111, 23);
			this.usPeriodic.TabIndex = 1;
			this.usPeriodic.Text = "Periodic Pulse";
			this.usPeriodic.UseFocusCues = true;
			this.usPeriodic.UseMnemonic = false;
			this.usPeriodic.Click += new EventHandler(this.UbDefault_Click);
			// 
			// usLatch
			// 
			this.usLatch.BackColor = SystemColors.ButtonFace;
			this.usLatch.BorderColor = SystemColors.ButtonFace;
			this.usLatch.Location = new Point(6, 6);
			this.usLatch.Margin = new Padding(2);
			this.usLatch.Name = "usLatch";
			this.usLatch.Size = new Size(111, 23);
			this.usLatch.TabIndex = 0;
			this.usLatch.Text = "Latch";
			this.usLatch.UseFocusCues = true;
			this.usLatch.UseMnemonic = false;
			this.usLatch.Click += new EventHandler(this.UbDefault_Click);
			// 
			// usTitle
			// 
			this.usTitle.AllowNarrowSetWidth = true;
			this.usTitle.BorderCorner = 0;
			this.usTitle.CustomObject = null;
			this.usTitle.Dock = DockStyle.Top;
			this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usTitle.ForeColor = SystemColors.Window;
			this.usTitle.Location = new Point(1, 1);
			this.usTitle.Name = "usTitle";
			this.usTitle.Shape = UserShape.ShapeType.Label;
			this.usTitle.Size = new Size(123, 15);
			this.usTitle.TabIndex = 0;
			this.usTitle.Text = "DO Type";
			this.usTitle.UseGraphicPath = true;
			// 
			// PopupDOMode
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.usTitle);
			this.Font = new Font("Segoe UI", 9F);
			this.ForeColor = Color.FromArgb(34, 41, 59);
			this.Name = "PopupDOMode";
			this.Padding = new Padding(1);
			this.Size = new Size(125, 133);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
