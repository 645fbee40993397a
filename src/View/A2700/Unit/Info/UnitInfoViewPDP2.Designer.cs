namespace LanvoNix.View.A2700.Unit.Info
{
	public partial class UnitInfoViewPDP2 : global::System.Windows.Forms.UserControl, IPollable
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private global::System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pBody = new global::System.Windows.Forms.Panel();
			this.pSubunits = new global::LanvoNix.Presentation.A2700.UserPanel();
			this.flpSubunits = new global::System.Windows.Forms.FlowLayoutPanel();
			this.flpMinimized = new global::System.Windows.Forms.FlowLayoutPanel();
			this.usCurrIPAddr = new global::LanvoNix.Presentation.UserTextBox();
			this.ubClose = new global::LanvoNix.Presentation.UserButtonExit();
			this.usRight = new global::LanvoNix.Presentation.UserSideDock();
			this.usLeft = new global::LanvoNix.Presentation.UserSideDock();
			this.userShape3 = new global::LanvoNix.Presentation.UserShape();
			this.usTop = new global::LanvoNix.Presentation.UserMenuTitle();
			this.pBottom = new global::LanvoNix.Presentation.UserPanelTrail();
			this.userLoading = new global::LanvoNix.Presentation.UserLoading();
			this.ubCompare = new global::LanvoNix.Presentation.UserButtonTrail();
			this.usReset = new global::LanvoNix.Presentation.UserButtonTrail();
			this.usBottom = new global::LanvoNix.Presentation.UserShape();
			this.pBody.SuspendLayout();
			this.pSubunits.SuspendLayout();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// pBody
			// 
			this.pBody.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
						| global::System.Windows.Forms.AnchorStyles.Left)
						| global::System.Windows.Forms.AnchorStyles.Right)));
			this.pBody.Controls.Add(this.pSubunits);
			this.pBody.Controls.Add(this.flpMinimized);
			this.pBody.Location = new global::System.Drawing.Point(11, 59);
			this.pBody.Margin = new global::System.Windows.Forms.Padding(0, 6, 6, 6);
			this.pBody.Name = "pBody";
			this.pBody.Size = new global::System.Drawing.Size(558, 484);
			this.pBody.TabIndex = 6;
			// 
			// pSubunits
			// 
			this.pSubunits.AutoScroll = true;
			this.pSubunits.Controls.Add(this.flpSubunits);
			this.pSubunits.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.pSubunits.Location = new global::System.Drawing.Point(0, 0);
			this.pSubunits.Name = "pSubunits";
			this.pSubunits.Size = new global::System.Drawing.Size(558, 484);
			this.pSubunits.TabIndex = 1;
			// 
			// flpSubunits
			// 
			this.flpSubunits.AutoSize = true;
			this.flpSubunits.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.flpSubunits.Location = new global::System.Drawing.Point(0, 0);
			this.flpSubunits.Name = "flpSubunits";
			this.flpSubunits.Size = new global::System.Drawing.Size(558, 0);
			this.flpSubunits.TabIndex = 0;
			// 
			// flpMinimized
			// 
			this.flpMinimized.AutoSize = true;
			this.flpMinimized.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.flpMinimized.Font = new global::System.Drawing.Font("Segoe UI", 8F);
			this.flpMinimized.Location = new global::System.Drawing.Point(0, 0);
			this.flpMinimized.Name = "flpMinimized";
			this.flpMinimized.Size = new global::System.Drawing.Size(558, 0);
			this.flpMinimized.TabIndex = 0;
			// 
			// usCurrIPAddr
			// 
			this.usCurrIPAddr.BackColor = global::System.Drawing.SystemColors.Window;
			this.usCurrIPAddr.DefaultText = "";
			this.usCurrIPAddr.EditingTextBoxOffset = new global::System.Drawing.Point(0, 1);
			this.usCurrIPAddr.ForeColor = global::System.Drawing.Color.FromArgb(98, 107, 122);
			this.usCurrIPAddr.Location = new global::System.Drawing.Point(94, 30);
			this.usCurrIPAddr.Name = "usCurrIPAddr";
			this.usCurrIPAddr.ReadOnly = true;
			this.usCurrIPAddr.Shape = global::LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usCurrIPAddr.Size = new global::System.Drawing.Size(110, 23);
			this.usCurrIPAddr.TabIndex = 4;
			this.usCurrIPAddr.TabStop = false;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.Font = new global::System.Drawing.Font("Segoe UI", 8F, global::System.Drawing.FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new global::System.Drawing.Point(561, 4);
			this.ubClose.Margin = new global::System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new global::System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Visible = false;
			this.ubClose.Click += new global::System.EventHandler(this.ubClose_Click);
			// 
			// usRight
			// 
			this.usRight.Dock = global::System.Windows.Forms.DockStyle.Right;
			this.usRight.ForeColor = global::System.Drawing.Color.FromArgb(42, 52, 61);
			this.usRight.Location = new global::System.Drawing.Point(570, 24);
			this.usRight.Margin = new global::System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new global::System.Drawing.Size(10, 528);
			this.usRight.TabIndex = 5;
			// 
			// usLeft
			// 
			this.usLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
			this.usLeft.ForeColor = global::System.Drawing.Color.FromArgb(42, 52, 61);
			this.usLeft.Location = new global::System.Drawing.Point(0, 24);
			this.usLeft.Margin = new global::System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new global::System.Drawing.Size(10, 528);
			this.usLeft.TabIndex = 2;
			// 
			// userShape3
			// 
			this.userShape3.Alignment = global::System.Drawing.StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.CustomObject = null;
			this.userShape3.Location = new global::System.Drawing.Point(13, 30);
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new global::System.Drawing.Point(1, 0);
			this.userShape3.Shape = global::LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
			this.userShape3.Size = new global::System.Drawing.Size(75, 23);
			this.userShape3.TabIndex = 3;
			this.userShape3.Text = "IP Address";
			// 
			// usTop
			// 
			this.usTop.Alignment = global::System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = global::System.Drawing.Color.White;
			this.usTop.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.usTop.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Bold);
			this.usTop.Location = new global::System.Drawing.Point(0, 0);
			this.usTop.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 3);
			this.usTop.MaximumRatio = 0.95F;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new global::System.Drawing.Point(12, 0);
			this.usTop.Size = new global::System.Drawing.Size(580, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Daldadex 2750PC/ 2750DC Information — Motor Unit";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.ubCompare);
			this.pBottom.Controls.Add(this.usReset);
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new global::System.Drawing.Point(0, 552);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new global::System.Windows.Forms.Padding(12, 1, 12, 1);
			this.pBottom.Size = new global::System.Drawing.Size(580, 48);
			this.pBottom.TabIndex = 7;
			// 
			// userLoading
			// 
			this.userLoading.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.userLoading.ForeColor = global::System.Drawing.Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new global::System.Drawing.Point(475, 7);
			this.userLoading.Margin = new global::System.Windows.Forms.Padding(3, 3, 0, 3);
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.Size = new global::System.Drawing.Size(25, 22);
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			this.userLoading.TabIndex = 2;
			this.userLoading.Text = "loadingCircle1";
			this.userLoading.Visible = false;
			// 
			// ubCompare
			// 
			this.ubCompare.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold);
			this.ubCompare.ForeColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
			this.ubCompare.Image = null;
			this.ubCompare.ImagePadding = new global::System.Windows.Forms.Padding(0);
			this.ubCompare.Location = new global::System.Drawing.Point(12, 7);
			this.ubCompare.Name = "ubCompare";
			this.ubCompare.Size = new global::System.Drawing.Size(65, 22);
			this.ubCompare.TabIndex = 0;
			this.ubCompare.Text = "Compare";
			this.ubCompare.Click += new global::System.EventHandler(this.ubCompare_Click);
			// 
			// usReset
			// 
			this.usReset.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.usReset.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold);
			this.usReset.ForeColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
			this.usReset.Image = null;
			this.usReset.ImagePadding = new global::System.Windows.Forms.Padding(0);
			this.usReset.Location = new global::System.Drawing.Point(503, 7);
			this.usReset.Name = "usReset";
			this.usReset.Size = new global::System.Drawing.Size(65, 22);
			this.usReset.TabIndex = 3;
			this.usReset.Text = "Refresh";
			this.usReset.Click += new global::System.EventHandler(this.usReset_Click);
			// 
			// usBottom
			// 
			this.usBottom.Alignment = global::System.Drawing.StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BackColor = global::System.Drawing.Color.FromArgb(88, 115, 144);
			this.usBottom.BorderCorner = 0;
			this.usBottom.CustomObject = null;
			this.usBottom.DefaultText = "";
			this.usBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.usBottom.Font = new global::System.Drawing.Font("Segoe UI", 8F);
			this.usBottom.ForeColor = global::System.Drawing.Color.White;
			this.usBottom.Location = new global::System.Drawing.Point(12, 32);
			this.usBottom.Margin = new global::System.Windows.Forms.Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new global::System.Drawing.Point(-1, 1);
			this.usBottom.Shape = global::LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usBottom.Size = new global::System.Drawing.Size(556, 15);
			this.usBottom.TabIndex = 4;
			// 
			// UnitInfoViewPDP2
			// 
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = global::System.Drawing.SystemColors.Window;
			this.Controls.Add(this.usCurrIPAddr);
			this.Controls.Add(this.pBody);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pBottom);
			this.Font = new global::System.Drawing.Font("Segoe UI", 9F);
			this.Name = "UnitInfoViewPDP2";
			this.Size = new global::System.Drawing.Size(580, 600);
			this.pBody.ResumeLayout(false);
			this.pBody.PerformLayout();
			this.pSubunits.ResumeLayout(false);
			this.pSubunits.PerformLayout();
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private global::LanvoNix.Presentation.UserSideDock usLeft;
		private global::LanvoNix.Presentation.UserSideDock usRight;
		private global::LanvoNix.Presentation.UserButtonExit ubClose;
		private global::LanvoNix.Presentation.A2700.UserPanel pSubunits;
		private global::System.Windows.Forms.FlowLayoutPanel flpSubunits;
		private global::System.Windows.Forms.Panel pBody;
		private global::System.Windows.Forms.FlowLayoutPanel flpMinimized;
		private global::LanvoNix.Presentation.UserShape userShape3;
		private global::LanvoNix.Presentation.UserTextBox usCurrIPAddr;
		private global::LanvoNix.Presentation.UserMenuTitle usTop;
		private global::LanvoNix.Presentation.UserPanelTrail pBottom;
		private global::LanvoNix.Presentation.UserLoading userLoading;
		private global::LanvoNix.Presentation.UserButtonTrail ubCompare;
		private global::LanvoNix.Presentation.UserButtonTrail usReset;
		private global::LanvoNix.Presentation.UserShape usBottom;
	}
}
