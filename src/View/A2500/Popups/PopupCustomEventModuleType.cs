/*
 * Shows a titled popup of four buttons for choosing an event module type. Each button's Tag holds
 * its enum value, and a click stores that value in Value and raises Closing with reason
 * ItemClicked.
 */
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Event;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups
{
	[ToolboxItem(false)]
	public class PopupCustomEventModuleType : UserControl, IMenuControl, IMenuDataAllowed<CustomEventModuleType>
	{
		private Panel panel1;
		private UserButton usCM3P;
		private UserButton usMCU;
		private UserShape usTitle;
		private UserButton usCM1P;
		private UserButton usDCM;

		public string Title
		{
			get { return this.usTitle.Text; }
			set
			{
				// Blank or whitespace titles are ignored, so the previous title text stays.
				if(!string.IsNullOrWhiteSpace(value))
					this.usTitle.Text = value;
			}
		}
		public object Source { get; set; }
		public CustomEventModuleType Value { get; set; }
		public CustomEventModuleType DefaultValue => CustomEventModuleType.MCU;
		public System.Collections.Generic.List<CustomEventModuleType> Allowed { get; set; }
		public event ToolStripDropDownClosingEventHandler Closing;

		private IContainer components = null;

		public PopupCustomEventModuleType()
		{
			InitializeComponent();

			this.usMCU.Tag = CustomEventModuleType.MCU;
			this.usCM3P.Tag = CustomEventModuleType.CM3P;
			this.usCM1P.Tag = CustomEventModuleType.CM1P;
			// The button named usDCM maps to TEMP, and its caption is replaced below with TEMP's
			// display string instead of the designer's DCM.
			this.usDCM.Tag = CustomEventModuleType.TEMP;

			this.usMCU.Text = CustomEventModuleType.MCU.ToDisplayString();
			this.usCM3P.Text = CustomEventModuleType.CM3P.ToDisplayString();
			this.usCM1P.Text = CustomEventModuleType.CM1P.ToDisplayString();
			this.usDCM.Text = CustomEventModuleType.TEMP.ToDisplayString();
		}

		private void UbDefault_Click(object sender, System.EventArgs e)
		{
			Control obj = sender as Control;
			if(obj == null) return;
			// A Tag that isn't a CustomEventModuleType yields null, so Value falls back to
			// DefaultValue, MCU.
			var item = obj.Tag as CustomEventModuleType?;
			this.Value = item ?? this.DefaultValue;

			this.Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
		}

		/// <summary>
		/// Passes panel1, which holds all four buttons, to SelectButtonAllowed.
		/// </summary>
		public void WorkOnOpening() => this.SelectButtonAllowed(this.panel1);

		protected override void Dispose(bool disposing)
		{
			if(disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.usCM1P = new UserButton();
			this.usDCM = new UserButton();
			this.usCM3P = new UserButton();
			this.usMCU = new UserButton();
			this.usTitle = new UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usCM1P);
			this.panel1.Controls.Add(this.usDCM);
			this.panel1.Controls.Add(this.usCM3P);
			this.panel1.Controls.Add(this.usMCU);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(4);
			this.panel1.Size = new System.Drawing.Size(123, 116);
			this.panel1.TabIndex = 1;
			// 
			// usCM1P
			// 
			this.usCM1P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usCM1P.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usCM1P.BorderColorDisabled = System.Drawing.SystemColors.ButtonFace;
			this.usCM1P.Location = new System.Drawing.Point(6, 60);
			this.usCM1P.Margin = new Padding(2);
			this.usCM1P.Name = "usCM1P";
			this.usCM1P.Size = new System.Drawing.Size(111, 23);
			this.usCM1P.TabIndex = 5;
			this.usCM1P.Text = "CM1P";
			this.usCM1P.UseMnemonic = false;
			this.usCM1P.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// usDCM
			// 
			this.usDCM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usDCM.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usDCM.BorderColorDisabled = System.Drawing.SystemColors.ButtonFace;
			this.usDCM.Location = new System.Drawing.Point(6, 87);
			this.usDCM.Margin = new Padding(2);
			this.usDCM.Name = "usDCM";
			this.usDCM.Size = new System.Drawing.Size(111, 23);
			this.usDCM.TabIndex = 6;
			this.usDCM.Text = "DCM";
			this.usDCM.UseMnemonic = false;
			this.usDCM.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// usCM3P
			// 
			this.usCM3P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usCM3P.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usCM3P.BorderColorDisabled = System.Drawing.SystemColors.ButtonFace;
			this.usCM3P.Location = new System.Drawing.Point(6, 33);
			this.usCM3P.Margin = new Padding(2);
			this.usCM3P.Name = "usCM3P";
			this.usCM3P.Size = new System.Drawing.Size(111, 23);
			this.usCM3P.TabIndex = 1;
			this.usCM3P.Text = "CM3P";
			this.usCM3P.UseMnemonic = false;
			this.usCM3P.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// usMCU
			// 
			this.usMCU.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usMCU.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usMCU.BorderColorDisabled = System.Drawing.SystemColors.ButtonFace;
			this.usMCU.Location = new System.Drawing.Point(6, 6);
			this.usMCU.Margin = new Padding(2);
			this.usMCU.Name = "usMCU";
			this.usMCU.Size = new System.Drawing.Size(111, 23);
			this.usMCU.TabIndex = 0;
			this.usMCU.Text = "MCU";
			this.usMCU.UseMnemonic = false;
			this.usMCU.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// usTitle
			// 
			this.usTitle.AllowNarrowSetWidth = true;
			this.usTitle.BorderCorner = 0;
			this.usTitle.CustomObject = null;
			this.usTitle.Dock = DockStyle.Top;
			this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
			this.usTitle.Location = new System.Drawing.Point(1, 1);
			this.usTitle.Name = "usTitle";
			this.usTitle.Shape = UserShape.ShapeType.Label;
			this.usTitle.Size = new System.Drawing.Size(123, 15);
			this.usTitle.TabIndex = 0;
			this.usTitle.Text = "Event Module Type";
			this.usTitle.UseGraphicPath = true;
			// 
			// PopupCustomEventModuleType
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.usTitle);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.Name = "PopupCustomEventModuleType";
			this.Padding = new Padding(1);
			this.Size = new System.Drawing.Size(125, 133);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
