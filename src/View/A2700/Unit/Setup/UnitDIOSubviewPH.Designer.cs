namespace LanvoNix.View.A2700.Unit.Setup {
  partial class UnitDIOSubviewPH {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.cboDI_Use_01 = new System.Windows.Forms.ComboBox();
      this.cboDI_Use_02 = new System.Windows.Forms.ComboBox();
      this.cboDI_Use_03 = new System.Windows.Forms.ComboBox();
      this.cboDO_Use_02 = new System.Windows.Forms.ComboBox();
      this.cboDO_Use_01 = new System.Windows.Forms.ComboBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.utbDCAOLowValue = new LanvoNix.Presentation.UserTextBox();
      this.utbDCAOHighValue = new LanvoNix.Presentation.UserTextBox();
      this.cboDCAORangeType = new System.Windows.Forms.ComboBox();
      this.cboDCAOSourceType = new System.Windows.Forms.ComboBox();
      this.usDCAOLowValue = new LanvoNix.Presentation.UserLabel();
      this.usDCAOHighValue = new LanvoNix.Presentation.UserLabel();
      this.usDCAORangeType = new LanvoNix.Presentation.UserLabel();
      this.usDCAOSourceType = new LanvoNix.Presentation.UserLabel();
      this.usTitleDCAO = new LanvoNix.Presentation.UserGroupLabel();
      this.usDI_Polarity_01 = new LanvoNix.Presentation.UserLabel();
      this.usDI_Polarity_02 = new LanvoNix.Presentation.UserLabel();
      this.usDI_Polarity_03 = new LanvoNix.Presentation.UserLabel();
      this.cboDI_Polarity_01 = new System.Windows.Forms.ComboBox();
      this.cboDI_Polarity_02 = new System.Windows.Forms.ComboBox();
      this.cboDI_Polarity_03 = new System.Windows.Forms.ComboBox();
      this.usDI_Use_01 = new LanvoNix.Presentation.UserLabel();
      this.usDI_Use_02 = new LanvoNix.Presentation.UserLabel();
      this.usDI_Use_03 = new LanvoNix.Presentation.UserLabel();
      this.usDO_Use_02 = new LanvoNix.Presentation.UserLabel();
      this.usDO_Use_01 = new LanvoNix.Presentation.UserLabel();
      this.usTitleDIPolar = new LanvoNix.Presentation.UserGroupLabel();
      this.usTitleDI = new LanvoNix.Presentation.UserGroupLabel();
      this.usTitleDO = new LanvoNix.Presentation.UserGroupLabel();
      this.ubClose = new LanvoNix.Presentation.UserButtonExit();
      this.usTop = new LanvoNix.Presentation.UserMenuTitle();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // cboDI_Use_01
      // 
      this.cboDI_Use_01.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cboDI_Use_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboDI_Use_01.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cboDI_Use_01.FormattingEnabled = true;
      this.cboDI_Use_01.ItemHeight = 16;
      this.cboDI_Use_01.Location = new System.Drawing.Point(55, 38);
      this.cboDI_Use_01.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.cboDI_Use_01.Name = "cboDI_Use_01";
      this.cboDI_Use_01.Size = new System.Drawing.Size(150, 22);
      this.cboDI_Use_01.TabIndex = 2;
      // 
      // cboDI_Use_02
      // 
      this.cboDI_Use_02.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cboDI_Use_02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboDI_Use_02.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cboDI_Use_02.FormattingEnabled = true;
      this.cboDI_Use_02.ItemHeight = 16;
      this.cboDI_Use_02.Location = new System.Drawing.Point(255, 38);
      this.cboDI_Use_02.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.cboDI_Use_02.Name = "cboDI_Use_02";
      this.cboDI_Use_02.Size = new System.Drawing.Size(150, 22);
      this.cboDI_Use_02.TabIndex = 4;
      // 
      // cboDI_Use_03
      // 
      this.cboDI_Use_03.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cboDI_Use_03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboDI_Use_03.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cboDI_Use_03.FormattingEnabled = true;
      this.cboDI_Use_03.ItemHeight = 16;
      this.cboDI_Use_03.Location = new System.Drawing.Point(55, 63);
      this.cboDI_Use_03.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.cboDI_Use_03.Name = "cboDI_Use_03";
      this.cboDI_Use_03.Size = new System.Drawing.Size(150, 22);
      this.cboDI_Use_03.TabIndex = 6;
      // 
      // cboDO_Use_02
      // 
      this.cboDO_Use_02.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cboDO_Use_02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboDO_Use_02.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cboDO_Use_02.FormattingEnabled = true;
      this.cboDO_Use_02.ItemHeight = 16;
      this.cboDO_Use_02.Location = new System.Drawing.Point(255, 137);
      this.cboDO_Use_02.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.cboDO_Use_02.Name = "cboDO_Use_02";
      this.cboDO_Use_02.Size = new System.Drawing.Size(150, 22);
      this.cboDO_Use_02.TabIndex = 66;
      // 
      // cboDO_Use_01
      // 
      this.cboDO_Use_01.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cboDO_Use_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboDO_Use_01.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cboDO_Use_01.FormattingEnabled = true;
      this.cboDO_Use_01.ItemHeight = 16;
      this.cboDO_Use_01.Location = new System.Drawing.Point(55, 137);
      this.cboDO_Use_01.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.cboDO_Use_01.Name = "cboDO_Use_01";
      this.cboDO_Use_01.Size = new System.Drawing.Size(150, 22);
      this.cboDO_Use_01.TabIndex = 64;
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.White;
      this.panel1.Controls.Add(this.utbDCAOLowValue);
      this.panel1.Controls.Add(this.utbDCAOHighValue);
      this.panel1.Controls.Add(this.cboDCAORangeType);
      this.panel1.Controls.Add(this.cboDCAOSourceType);
      this.panel1.Controls.Add(this.usDCAOLowValue);
      this.panel1.Controls.Add(this.usDCAOHighValue);
      this.panel1.Controls.Add(this.usDCAORangeType);
      this.panel1.Controls.Add(this.usDCAOSourceType);
      this.panel1.Controls.Add(this.usTitleDCAO);
      this.panel1.Controls.Add(this.usDI_Polarity_01);
      this.panel1.Controls.Add(this.usDI_Polarity_02);
      this.panel1.Controls.Add(this.usDI_Polarity_03);
      this.panel1.Controls.Add(this.cboDI_Polarity_01);
      this.panel1.Controls.Add(this.cboDI_Polarity_02);
      this.panel1.Controls.Add(this.cboDI_Polarity_03);
      this.panel1.Controls.Add(this.usDI_Use_01);
      this.panel1.Controls.Add(this.usDI_Use_02);
      this.panel1.Controls.Add(this.usDI_Use_03);
      this.panel1.Controls.Add(this.cboDO_Use_02);
      this.panel1.Controls.Add(this.cboDO_Use_01);
      this.panel1.Controls.Add(this.usDO_Use_02);
      this.panel1.Controls.Add(this.cboDI_Use_01);
      this.panel1.Controls.Add(this.usDO_Use_01);
      this.panel1.Controls.Add(this.cboDI_Use_02);
      this.panel1.Controls.Add(this.cboDI_Use_03);
      this.panel1.Controls.Add(this.usTitleDIPolar);
      this.panel1.Controls.Add(this.usTitleDI);
      this.panel1.Controls.Add(this.usTitleDO);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
      this.panel1.Location = new System.Drawing.Point(1, 26);
      this.panel1.Name = "panel1";
      this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
      this.panel1.Size = new System.Drawing.Size(698, 253);
      this.panel1.TabIndex = 2;
      // 
      // utbDCAOLowValue
      // 
      this.utbDCAOLowValue.Alignment = System.Drawing.StringAlignment.Far;
      this.utbDCAOLowValue.BackColor = System.Drawing.SystemColors.Window;
      this.utbDCAOLowValue.DefaultText = "";
      this.utbDCAOLowValue.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.utbDCAOLowValue.Location = new System.Drawing.Point(563, 212);
      this.utbDCAOLowValue.Margin = new System.Windows.Forms.Padding(0);
      this.utbDCAOLowValue.Name = "utbDCAOLowValue";
      this.utbDCAOLowValue.ReadOnly = false;
      this.utbDCAOLowValue.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
      this.utbDCAOLowValue.Size = new System.Drawing.Size(116, 22);
      this.utbDCAOLowValue.TabIndex = 107;
      // 
      // utbDCAOHighValue
      // 
      this.utbDCAOHighValue.Alignment = System.Drawing.StringAlignment.Far;
      this.utbDCAOHighValue.BackColor = System.Drawing.SystemColors.Window;
      this.utbDCAOHighValue.DefaultText = "";
      this.utbDCAOHighValue.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.utbDCAOHighValue.Location = new System.Drawing.Point(563, 187);
      this.utbDCAOHighValue.Margin = new System.Windows.Forms.Padding(0);
      this.utbDCAOHighValue.Name = "utbDCAOHighValue";
      this.utbDCAOHighValue.ReadOnly = false;
      this.utbDCAOHighValue.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
      this.utbDCAOHighValue.Size = new System.Drawing.Size(116, 22);
      this.utbDCAOHighValue.TabIndex = 105;
      // 
      // cboDCAORangeType
      // 
      this.cboDCAORangeType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cboDCAORangeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboDCAORangeType.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cboDCAORangeType.FormattingEnabled = true;
      this.cboDCAORangeType.ItemHeight = 16;
      this.cboDCAORangeType.Location = new System.Drawing.Point(563, 162);
      this.cboDCAORangeType.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.cboDCAORangeType.Name = "cboDCAORangeType";
      this.cboDCAORangeType.Size = new System.Drawing.Size(116, 22);
      this.cboDCAORangeType.TabIndex = 103;
      // 
      // cboDCAOSourceType
      // 
      this.cboDCAOSourceType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cboDCAOSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboDCAOSourceType.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cboDCAOSourceType.FormattingEnabled = true;
      this.cboDCAOSourceType.ItemHeight = 16;
      this.cboDCAOSourceType.Location = new System.Drawing.Point(563, 137);
      this.cboDCAOSourceType.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.cboDCAOSourceType.Name = "cboDCAOSourceType";
      this.cboDCAOSourceType.Size = new System.Drawing.Size(116, 22);
      this.cboDCAOSourceType.TabIndex = 101;
      // 
      // usDCAOLowValue
      // 
      this.usDCAOLowValue.Alignment = System.Drawing.StringAlignment.Near;
      this.usDCAOLowValue.AllowNarrowSetWidth = true;
      this.usDCAOLowValue.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDCAOLowValue.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDCAOLowValue.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.usDCAOLowValue.Location = new System.Drawing.Point(433, 212);
      this.usDCAOLowValue.Margin = new System.Windows.Forms.Padding(0);
      this.usDCAOLowValue.MaximumRatio = 0.95F;
      this.usDCAOLowValue.Name = "usDCAOLowValue";
      this.usDCAOLowValue.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usDCAOLowValue.Size = new System.Drawing.Size(127, 22);
      this.usDCAOLowValue.TabIndex = 106;
      this.usDCAOLowValue.Text = "Low Value [A]";
      // 
      // usDCAOHighValue
      // 
      this.usDCAOHighValue.Alignment = System.Drawing.StringAlignment.Near;
      this.usDCAOHighValue.AllowNarrowSetWidth = true;
      this.usDCAOHighValue.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDCAOHighValue.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDCAOHighValue.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.usDCAOHighValue.Location = new System.Drawing.Point(433, 187);
      this.usDCAOHighValue.Margin = new System.Windows.Forms.Padding(0);
      this.usDCAOHighValue.MaximumRatio = 0.95F;
      this.usDCAOHighValue.Name = "usDCAOHighValue";
      this.usDCAOHighValue.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usDCAOHighValue.Size = new System.Drawing.Size(127, 22);
      this.usDCAOHighValue.TabIndex = 104;
      this.usDCAOHighValue.Text = "High Value [A]";
      // 
      // usDCAORangeType
      // 
      this.usDCAORangeType.Alignment = System.Drawing.StringAlignment.Near;
      this.usDCAORangeType.AllowNarrowSetWidth = true;
      this.usDCAORangeType.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDCAORangeType.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDCAORangeType.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.usDCAORangeType.Location = new System.Drawing.Point(433, 162);
      this.usDCAORangeType.Margin = new System.Windows.Forms.Padding(0);
      this.usDCAORangeType.MaximumRatio = 0.95F;
      this.usDCAORangeType.Name = "usDCAORangeType";
      this.usDCAORangeType.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usDCAORangeType.Size = new System.Drawing.Size(127, 22);
      this.usDCAORangeType.TabIndex = 102;
      this.usDCAORangeType.Text = "Range Type";
      // 
      // usDCAOSourceType
      // 
      this.usDCAOSourceType.Alignment = System.Drawing.StringAlignment.Near;
      this.usDCAOSourceType.AllowNarrowSetWidth = true;
      this.usDCAOSourceType.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDCAOSourceType.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDCAOSourceType.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.usDCAOSourceType.Location = new System.Drawing.Point(433, 137);
      this.usDCAOSourceType.Margin = new System.Windows.Forms.Padding(0);
      this.usDCAOSourceType.MaximumRatio = 0.95F;
      this.usDCAOSourceType.Name = "usDCAOSourceType";
      this.usDCAOSourceType.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usDCAOSourceType.Size = new System.Drawing.Size(127, 22);
      this.usDCAOSourceType.TabIndex = 100;
      this.usDCAOSourceType.Text = "Source Type";
      // 
      // usTitleDCAO
      // 
      this.usTitleDCAO.Alignment = System.Drawing.StringAlignment.Near;
      this.usTitleDCAO.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usTitleDCAO.LineAlignment = System.Drawing.StringAlignment.Near;
      this.usTitleDCAO.Location = new System.Drawing.Point(424, 104);
      this.usTitleDCAO.Margin = new System.Windows.Forms.Padding(5);
      this.usTitleDCAO.Name = "usTitleDCAO";
      this.usTitleDCAO.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      this.usTitleDCAO.Size = new System.Drawing.Size(264, 139);
      this.usTitleDCAO.TabIndex = 99;
      this.usTitleDCAO.Text = "A2750DC-AO";
      // 
      // usDI_Polarity_01
      // 
      this.usDI_Polarity_01.Alignment = System.Drawing.StringAlignment.Near;
      this.usDI_Polarity_01.AllowNarrowSetWidth = true;
      this.usDI_Polarity_01.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDI_Polarity_01.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDI_Polarity_01.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.usDI_Polarity_01.Location = new System.Drawing.Point(433, 38);
      this.usDI_Polarity_01.Margin = new System.Windows.Forms.Padding(0);
      this.usDI_Polarity_01.MaximumRatio = 0.95F;
      this.usDI_Polarity_01.Name = "usDI_Polarity_01";
      this.usDI_Polarity_01.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usDI_Polarity_01.Size = new System.Drawing.Size(33, 22);
      this.usDI_Polarity_01.TabIndex = 32;
      this.usDI_Polarity_01.Text = "DI 1";
      // 
      // usDI_Polarity_02
      // 
      this.usDI_Polarity_02.Alignment = System.Drawing.StringAlignment.Near;
      this.usDI_Polarity_02.AllowNarrowSetWidth = true;
      this.usDI_Polarity_02.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDI_Polarity_02.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDI_Polarity_02.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.usDI_Polarity_02.Location = new System.Drawing.Point(563, 38);
      this.usDI_Polarity_02.Margin = new System.Windows.Forms.Padding(11, 0, 0, 0);
      this.usDI_Polarity_02.MaximumRatio = 0.95F;
      this.usDI_Polarity_02.Name = "usDI_Polarity_02";
      this.usDI_Polarity_02.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usDI_Polarity_02.Size = new System.Drawing.Size(33, 22);
      this.usDI_Polarity_02.TabIndex = 34;
      this.usDI_Polarity_02.Text = "DI 2";
      // 
      // usDI_Polarity_03
      // 
      this.usDI_Polarity_03.Alignment = System.Drawing.StringAlignment.Near;
      this.usDI_Polarity_03.AllowNarrowSetWidth = true;
      this.usDI_Polarity_03.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDI_Polarity_03.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDI_Polarity_03.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.usDI_Polarity_03.Location = new System.Drawing.Point(433, 63);
      this.usDI_Polarity_03.Margin = new System.Windows.Forms.Padding(0);
      this.usDI_Polarity_03.MaximumRatio = 0.95F;
      this.usDI_Polarity_03.Name = "usDI_Polarity_03";
      this.usDI_Polarity_03.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usDI_Polarity_03.Size = new System.Drawing.Size(33, 22);
      this.usDI_Polarity_03.TabIndex = 36;
      this.usDI_Polarity_03.Text = "DI 3";
      // 
      // cboDI_Polarity_01
      // 
      this.cboDI_Polarity_01.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cboDI_Polarity_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboDI_Polarity_01.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cboDI_Polarity_01.FormattingEnabled = true;
      this.cboDI_Polarity_01.ItemHeight = 16;
      this.cboDI_Polarity_01.Location = new System.Drawing.Point(469, 38);
      this.cboDI_Polarity_01.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.cboDI_Polarity_01.Name = "cboDI_Polarity_01";
      this.cboDI_Polarity_01.Size = new System.Drawing.Size(80, 22);
      this.cboDI_Polarity_01.TabIndex = 33;
      // 
      // cboDI_Polarity_02
      // 
      this.cboDI_Polarity_02.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cboDI_Polarity_02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboDI_Polarity_02.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cboDI_Polarity_02.FormattingEnabled = true;
      this.cboDI_Polarity_02.ItemHeight = 16;
      this.cboDI_Polarity_02.Location = new System.Drawing.Point(599, 38);
      this.cboDI_Polarity_02.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.cboDI_Polarity_02.Name = "cboDI_Polarity_02";
      this.cboDI_Polarity_02.Size = new System.Drawing.Size(80, 22);
      this.cboDI_Polarity_02.TabIndex = 35;
      // 
      // cboDI_Polarity_03
      // 
      this.cboDI_Polarity_03.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cboDI_Polarity_03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboDI_Polarity_03.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cboDI_Polarity_03.FormattingEnabled = true;
      this.cboDI_Polarity_03.ItemHeight = 16;
      this.cboDI_Polarity_03.Location = new System.Drawing.Point(469, 63);
      this.cboDI_Polarity_03.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.cboDI_Polarity_03.Name = "cboDI_Polarity_03";
      this.cboDI_Polarity_03.Size = new System.Drawing.Size(80, 22);
      this.cboDI_Polarity_03.TabIndex = 37;
      // 
      // usDI_Use_01
      // 
      this.usDI_Use_01.Alignment = System.Drawing.StringAlignment.Near;
      this.usDI_Use_01.AllowNarrowSetWidth = true;
      this.usDI_Use_01.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDI_Use_01.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDI_Use_01.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.usDI_Use_01.Location = new System.Drawing.Point(19, 38);
      this.usDI_Use_01.Margin = new System.Windows.Forms.Padding(0);
      this.usDI_Use_01.MaximumRatio = 0.95F;
      this.usDI_Use_01.Name = "usDI_Use_01";
      this.usDI_Use_01.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usDI_Use_01.Size = new System.Drawing.Size(33, 22);
      this.usDI_Use_01.TabIndex = 1;
      this.usDI_Use_01.Text = "DI 1";
      // 
      // usDI_Use_02
      // 
      this.usDI_Use_02.Alignment = System.Drawing.StringAlignment.Near;
      this.usDI_Use_02.AllowNarrowSetWidth = true;
      this.usDI_Use_02.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDI_Use_02.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDI_Use_02.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.usDI_Use_02.Location = new System.Drawing.Point(219, 38);
      this.usDI_Use_02.Margin = new System.Windows.Forms.Padding(11, 0, 0, 0);
      this.usDI_Use_02.MaximumRatio = 0.95F;
      this.usDI_Use_02.Name = "usDI_Use_02";
      this.usDI_Use_02.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usDI_Use_02.Size = new System.Drawing.Size(33, 22);
      this.usDI_Use_02.TabIndex = 3;
      this.usDI_Use_02.Text = "DI 2";
      // 
      // usDI_Use_03
      // 
      this.usDI_Use_03.Alignment = System.Drawing.StringAlignment.Near;
      this.usDI_Use_03.AllowNarrowSetWidth = true;
      this.usDI_Use_03.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDI_Use_03.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDI_Use_03.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.usDI_Use_03.Location = new System.Drawing.Point(19, 63);
      this.usDI_Use_03.Margin = new System.Windows.Forms.Padding(0);
      this.usDI_Use_03.MaximumRatio = 0.95F;
      this.usDI_Use_03.Name = "usDI_Use_03";
      this.usDI_Use_03.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usDI_Use_03.Size = new System.Drawing.Size(33, 22);
      this.usDI_Use_03.TabIndex = 5;
      this.usDI_Use_03.Text = "DI 3";
      // 
      // usDO_Use_02
      // 
      this.usDO_Use_02.Alignment = System.Drawing.StringAlignment.Near;
      this.usDO_Use_02.AllowNarrowSetWidth = true;
      this.usDO_Use_02.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDO_Use_02.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDO_Use_02.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.usDO_Use_02.Location = new System.Drawing.Point(219, 137);
      this.usDO_Use_02.Margin = new System.Windows.Forms.Padding(11, 0, 0, 0);
      this.usDO_Use_02.MaximumRatio = 0.95F;
      this.usDO_Use_02.Name = "usDO_Use_02";
      this.usDO_Use_02.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usDO_Use_02.Size = new System.Drawing.Size(33, 22);
      this.usDO_Use_02.TabIndex = 65;
      this.usDO_Use_02.Text = "DO 2";
      // 
      // usDO_Use_01
      // 
      this.usDO_Use_01.Alignment = System.Drawing.StringAlignment.Near;
      this.usDO_Use_01.AllowNarrowSetWidth = true;
      this.usDO_Use_01.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDO_Use_01.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      this.usDO_Use_01.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.usDO_Use_01.Location = new System.Drawing.Point(19, 137);
      this.usDO_Use_01.Margin = new System.Windows.Forms.Padding(0);
      this.usDO_Use_01.MaximumRatio = 0.95F;
      this.usDO_Use_01.Name = "usDO_Use_01";
      this.usDO_Use_01.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usDO_Use_01.Size = new System.Drawing.Size(33, 22);
      this.usDO_Use_01.TabIndex = 63;
      this.usDO_Use_01.Text = "DO 1";
      // 
      // usTitleDIPolar
      // 
      this.usTitleDIPolar.Alignment = System.Drawing.StringAlignment.Near;
      this.usTitleDIPolar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usTitleDIPolar.LineAlignment = System.Drawing.StringAlignment.Near;
      this.usTitleDIPolar.Location = new System.Drawing.Point(424, 5);
      this.usTitleDIPolar.Margin = new System.Windows.Forms.Padding(5);
      this.usTitleDIPolar.Name = "usTitleDIPolar";
      this.usTitleDIPolar.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      this.usTitleDIPolar.Size = new System.Drawing.Size(264, 89);
      this.usTitleDIPolar.TabIndex = 31;
      this.usTitleDIPolar.Text = "DI Polarity";
      // 
      // usTitleDI
      // 
      this.usTitleDI.Alignment = System.Drawing.StringAlignment.Near;
      this.usTitleDI.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usTitleDI.LineAlignment = System.Drawing.StringAlignment.Near;
      this.usTitleDI.Location = new System.Drawing.Point(10, 5);
      this.usTitleDI.Margin = new System.Windows.Forms.Padding(5);
      this.usTitleDI.Name = "usTitleDI";
      this.usTitleDI.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      this.usTitleDI.Size = new System.Drawing.Size(404, 89);
      this.usTitleDI.TabIndex = 0;
      this.usTitleDI.Text = "DI Function Mapping";
      // 
      // usTitleDO
      // 
      this.usTitleDO.Alignment = System.Drawing.StringAlignment.Near;
      this.usTitleDO.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usTitleDO.LineAlignment = System.Drawing.StringAlignment.Near;
      this.usTitleDO.Location = new System.Drawing.Point(10, 104);
      this.usTitleDO.Margin = new System.Windows.Forms.Padding(5);
      this.usTitleDO.Name = "usTitleDO";
      this.usTitleDO.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      this.usTitleDO.Size = new System.Drawing.Size(404, 64);
      this.usTitleDO.TabIndex = 62;
      this.usTitleDO.Text = "DO Function Mapping";
      // 
      // ubClose
      // 
      this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ubClose.BackColor = System.Drawing.Color.White;
      this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.ubClose.IsContents = true;
      this.ubClose.Location = new System.Drawing.Point(679, 5);
      this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
      this.ubClose.Name = "ubClose";
      this.ubClose.Size = new System.Drawing.Size(16, 16);
      this.ubClose.TabIndex = 1;
      this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
      // 
      // usTop
      // 
      this.usTop.Alignment = System.Drawing.StringAlignment.Near;
      this.usTop.BackColor = System.Drawing.Color.White;
      this.usTop.BorderColor = System.Drawing.Color.White;
      this.usTop.BorderColorAlternative = System.Drawing.Color.White;
      this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
      this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
      this.usTop.Location = new System.Drawing.Point(1, 1);
      this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
      this.usTop.Name = "usTop";
      this.usTop.Offset = new System.Drawing.Point(18, 1);
      this.usTop.Size = new System.Drawing.Size(698, 25);
      this.usTop.TabIndex = 0;
      this.usTop.Text = "Accura 2750PH Digital IO";
      // 
      // UnitDIOSubviewPH
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.FromArgb(213, 222, 235);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.ubClose);
      this.Controls.Add(this.usTop);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
      this.Name = "UnitDIOSubviewPH";
      this.Padding = new System.Windows.Forms.Padding(1);
      this.Size = new System.Drawing.Size(700, 280);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private LanvoNix.Presentation.UserLabel usDI_Use_01;
    private LanvoNix.Presentation.UserLabel usDI_Use_02;
    private LanvoNix.Presentation.UserLabel usDI_Use_03;
    private System.Windows.Forms.ComboBox cboDI_Use_01;
    private System.Windows.Forms.ComboBox cboDI_Use_02;
    private System.Windows.Forms.ComboBox cboDI_Use_03;
    private System.Windows.Forms.ComboBox cboDO_Use_02;
    private System.Windows.Forms.ComboBox cboDO_Use_01;
    private LanvoNix.Presentation.UserLabel usDO_Use_02;
    private LanvoNix.Presentation.UserLabel usDO_Use_01;
    private LanvoNix.Presentation.UserGroupLabel usTitleDI;
    private LanvoNix.Presentation.UserGroupLabel usTitleDO;
    private System.Windows.Forms.Panel panel1;
    private LanvoNix.Presentation.UserMenuTitle usTop;
    private LanvoNix.Presentation.UserLabel usDI_Polarity_01;
    private LanvoNix.Presentation.UserLabel usDI_Polarity_02;
    private LanvoNix.Presentation.UserLabel usDI_Polarity_03;
    private System.Windows.Forms.ComboBox cboDI_Polarity_01;
    private System.Windows.Forms.ComboBox cboDI_Polarity_02;
    private System.Windows.Forms.ComboBox cboDI_Polarity_03;
    private LanvoNix.Presentation.UserGroupLabel usTitleDIPolar;
    private LanvoNix.Presentation.UserButtonExit ubClose;
    private LanvoNix.Presentation.UserTextBox utbDCAOLowValue;
    private LanvoNix.Presentation.UserTextBox utbDCAOHighValue;
    private System.Windows.Forms.ComboBox cboDCAORangeType;
    private System.Windows.Forms.ComboBox cboDCAOSourceType;
    private LanvoNix.Presentation.UserLabel usDCAOLowValue;
    private LanvoNix.Presentation.UserLabel usDCAOHighValue;
    private LanvoNix.Presentation.UserLabel usDCAORangeType;
    private LanvoNix.Presentation.UserLabel usDCAOSourceType;
    private LanvoNix.Presentation.UserGroupLabel usTitleDCAO;
  }
}
