namespace LanvoNix.View.A3700N.Main
{
    partial class MainEventSetupView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboDipDetection = new System.Windows.Forms.ComboBox();
            this.cboSwellDetection = new System.Windows.Forms.ComboBox();
            this.cboFuseFailDetection = new System.Windows.Forms.ComboBox();
            this.cboPhaseOpenDetection = new System.Windows.Forms.ComboBox();
            this.cboSemiF47 = new System.Windows.Forms.ComboBox();
            this.cboIec61000 = new System.Windows.Forms.ComboBox();
            this.cboItic = new System.Windows.Forms.ComboBox();
            this.cboBlackoutDetection = new System.Windows.Forms.ComboBox();
            this.cboDip3Detection = new System.Windows.Forms.ComboBox();
            this.uslBlackoutDoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslPhaseOpenDoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslFuseFailDoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslIticDoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslIec61000DoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslSemiF47DoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslSwellDoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslDip3DoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslDipDoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslBlackoutDo = new LanvoNix.Presentation.A3700N.UserLabelExclamation();
            this.uslSubBlackout = new LanvoNix.Presentation.UserShape();
            this.uslPhaseOpenDo = new LanvoNix.Presentation.A3700N.UserLabelExclamation();
            this.uslFuseFailDo = new LanvoNix.Presentation.A3700N.UserLabelExclamation();
            this.uslIticDo = new LanvoNix.Presentation.A3700N.UserLabelExclamation();
            this.uslIec61000Do = new LanvoNix.Presentation.A3700N.UserLabelExclamation();
            this.uslSemiF47Do = new LanvoNix.Presentation.A3700N.UserLabelExclamation();
            this.uslIec61000 = new LanvoNix.Presentation.UserLabel();
            this.uslItic = new LanvoNix.Presentation.UserLabel();
            this.uslSemiF47 = new LanvoNix.Presentation.UserLabel();
            this.uslSubItic = new LanvoNix.Presentation.UserShape();
            this.uslPhaseOpenDetection = new LanvoNix.Presentation.UserLabel();
            this.uslBlackoutDetection = new LanvoNix.Presentation.UserLabel();
            this.uslFuseFailDetection = new LanvoNix.Presentation.UserLabel();
            this.utbSwellEndHysteresis = new LanvoNix.Presentation.UserTextBox();
            this.utbSwellThreshold = new LanvoNix.Presentation.UserTextBox();
            this.uslSwellEndHysteresis = new LanvoNix.Presentation.UserLabel();
            this.uslSwellThreshold = new LanvoNix.Presentation.UserLabel();
            this.uslSwellDetection = new LanvoNix.Presentation.UserLabel();
            this.utbDipEndHysteresis = new LanvoNix.Presentation.UserTextBox();
            this.utbDipThreshold = new LanvoNix.Presentation.UserTextBox();
            this.uslDipEndHysteresis = new LanvoNix.Presentation.UserLabel();
            this.uslDipThreshold = new LanvoNix.Presentation.UserLabel();
            this.uslSwellDo = new LanvoNix.Presentation.A3700N.UserLabelExclamation();
            this.uslDip3Do = new LanvoNix.Presentation.A3700N.UserLabelExclamation();
            this.uslDipDo = new LanvoNix.Presentation.A3700N.UserLabelExclamation();
            this.uslDip3Detection = new LanvoNix.Presentation.UserLabel();
            this.uslDipDetection = new LanvoNix.Presentation.UserLabel();
            this.uslSubPhaseOpen = new LanvoNix.Presentation.UserShape();
            this.uslSubFuseFail = new LanvoNix.Presentation.UserShape();
            this.uslSubSemiF47 = new LanvoNix.Presentation.UserShape();
            this.uslSubIec61000 = new LanvoNix.Presentation.UserShape();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.usTitlePq = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleVoltageConnection = new LanvoNix.Presentation.UserGroupLabel();
            this.uslSubDip3 = new LanvoNix.Presentation.UserShape();
            this.uslSubDip = new LanvoNix.Presentation.UserShape();
            this.uslSubSwell = new LanvoNix.Presentation.UserShape();
            this.usTitle1 = new LanvoNix.Presentation.UserGroupLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboDipDetection
            // 
            this.cboDipDetection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDipDetection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDipDetection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboDipDetection.FormattingEnabled = true;
            this.cboDipDetection.ItemHeight = 16;
            this.cboDipDetection.Location = new System.Drawing.Point(166, 85);
            this.cboDipDetection.Margin = new System.Windows.Forms.Padding(0);
            this.cboDipDetection.Name = "cboDipDetection";
            this.cboDipDetection.Size = new System.Drawing.Size(95, 22);
            this.cboDipDetection.TabIndex = 7;
            // 
            // cboSwellDetection
            // 
            this.cboSwellDetection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSwellDetection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSwellDetection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSwellDetection.FormattingEnabled = true;
            this.cboSwellDetection.ItemHeight = 16;
            this.cboSwellDetection.Location = new System.Drawing.Point(166, 200);
            this.cboSwellDetection.Margin = new System.Windows.Forms.Padding(0);
            this.cboSwellDetection.Name = "cboSwellDetection";
            this.cboSwellDetection.Size = new System.Drawing.Size(95, 22);
            this.cboSwellDetection.TabIndex = 21;
            // 
            // cboFuseFailDetection
            // 
            this.cboFuseFailDetection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFuseFailDetection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFuseFailDetection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboFuseFailDetection.FormattingEnabled = true;
            this.cboFuseFailDetection.ItemHeight = 16;
            this.cboFuseFailDetection.Location = new System.Drawing.Point(166, 499);
            this.cboFuseFailDetection.Margin = new System.Windows.Forms.Padding(0);
            this.cboFuseFailDetection.Name = "cboFuseFailDetection";
            this.cboFuseFailDetection.Size = new System.Drawing.Size(95, 22);
            this.cboFuseFailDetection.TabIndex = 47;
            // 
            // cboPhaseOpenDetection
            // 
            this.cboPhaseOpenDetection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPhaseOpenDetection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPhaseOpenDetection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboPhaseOpenDetection.FormattingEnabled = true;
            this.cboPhaseOpenDetection.ItemHeight = 16;
            this.cboPhaseOpenDetection.Location = new System.Drawing.Point(166, 544);
            this.cboPhaseOpenDetection.Margin = new System.Windows.Forms.Padding(0);
            this.cboPhaseOpenDetection.Name = "cboPhaseOpenDetection";
            this.cboPhaseOpenDetection.Size = new System.Drawing.Size(95, 22);
            this.cboPhaseOpenDetection.TabIndex = 52;
            // 
            // cboSemiF47
            // 
            this.cboSemiF47.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSemiF47.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSemiF47.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSemiF47.FormattingEnabled = true;
            this.cboSemiF47.ItemHeight = 16;
            this.cboSemiF47.Location = new System.Drawing.Point(166, 317);
            this.cboSemiF47.Margin = new System.Windows.Forms.Padding(0);
            this.cboSemiF47.Name = "cboSemiF47";
            this.cboSemiF47.Size = new System.Drawing.Size(95, 22);
            this.cboSemiF47.TabIndex = 31;
            // 
            // cboIec61000
            // 
            this.cboIec61000.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboIec61000.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIec61000.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboIec61000.FormattingEnabled = true;
            this.cboIec61000.ItemHeight = 16;
            this.cboIec61000.Location = new System.Drawing.Point(166, 362);
            this.cboIec61000.Margin = new System.Windows.Forms.Padding(0);
            this.cboIec61000.Name = "cboIec61000";
            this.cboIec61000.Size = new System.Drawing.Size(95, 22);
            this.cboIec61000.TabIndex = 36;
            // 
            // cboItic
            // 
            this.cboItic.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboItic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboItic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboItic.FormattingEnabled = true;
            this.cboItic.ItemHeight = 16;
            this.cboItic.Location = new System.Drawing.Point(166, 407);
            this.cboItic.Margin = new System.Windows.Forms.Padding(0);
            this.cboItic.Name = "cboItic";
            this.cboItic.Size = new System.Drawing.Size(95, 22);
            this.cboItic.TabIndex = 41;
            // 
            // cboBlackoutDetection
            // 
            this.cboBlackoutDetection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBlackoutDetection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBlackoutDetection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBlackoutDetection.FormattingEnabled = true;
            this.cboBlackoutDetection.ItemHeight = 16;
            this.cboBlackoutDetection.Location = new System.Drawing.Point(166, 589);
            this.cboBlackoutDetection.Margin = new System.Windows.Forms.Padding(0);
            this.cboBlackoutDetection.Name = "cboBlackoutDetection";
            this.cboBlackoutDetection.Size = new System.Drawing.Size(95, 22);
            this.cboBlackoutDetection.TabIndex = 57;
            // 
            // cboDip3Detection
            // 
            this.cboDip3Detection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDip3Detection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDip3Detection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboDip3Detection.FormattingEnabled = true;
            this.cboDip3Detection.ItemHeight = 16;
            this.cboDip3Detection.Location = new System.Drawing.Point(166, 155);
            this.cboDip3Detection.Margin = new System.Windows.Forms.Padding(0);
            this.cboDip3Detection.Name = "cboDip3Detection";
            this.cboDip3Detection.Size = new System.Drawing.Size(95, 22);
            this.cboDip3Detection.TabIndex = 16;
            // 
            // uslBlackoutDoValue
            // 
            this.uslBlackoutDoValue.Location = new System.Drawing.Point(414, 589);
            this.uslBlackoutDoValue.Name = "uslBlackoutDoValue";
            this.uslBlackoutDoValue.Size = new System.Drawing.Size(105, 22);
            this.uslBlackoutDoValue.TabIndex = 59;
            this.uslBlackoutDoValue.Click += new System.EventHandler(this.UslCommon_Click);
            this.uslBlackoutDoValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UslCommon_MouseClick);
            // 
            // uslPhaseOpenDoValue
            // 
            this.uslPhaseOpenDoValue.Location = new System.Drawing.Point(414, 544);
            this.uslPhaseOpenDoValue.Name = "uslPhaseOpenDoValue";
            this.uslPhaseOpenDoValue.Size = new System.Drawing.Size(105, 22);
            this.uslPhaseOpenDoValue.TabIndex = 54;
            this.uslPhaseOpenDoValue.Click += new System.EventHandler(this.UslCommon_Click);
            this.uslPhaseOpenDoValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UslCommon_MouseClick);
            // 
            // uslFuseFailDoValue
            // 
            this.uslFuseFailDoValue.Location = new System.Drawing.Point(414, 499);
            this.uslFuseFailDoValue.Name = "uslFuseFailDoValue";
            this.uslFuseFailDoValue.Size = new System.Drawing.Size(105, 22);
            this.uslFuseFailDoValue.TabIndex = 49;
            this.uslFuseFailDoValue.Click += new System.EventHandler(this.UslCommon_Click);
            this.uslFuseFailDoValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UslCommon_MouseClick);
            // 
            // uslIticDoValue
            // 
            this.uslIticDoValue.Location = new System.Drawing.Point(414, 407);
            this.uslIticDoValue.Name = "uslIticDoValue";
            this.uslIticDoValue.Size = new System.Drawing.Size(105, 22);
            this.uslIticDoValue.TabIndex = 43;
            this.uslIticDoValue.Click += new System.EventHandler(this.UslCommon_Click);
            this.uslIticDoValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UslCommon_MouseClick);
            // 
            // uslIec61000DoValue
            // 
            this.uslIec61000DoValue.Location = new System.Drawing.Point(414, 362);
            this.uslIec61000DoValue.Name = "uslIec61000DoValue";
            this.uslIec61000DoValue.Size = new System.Drawing.Size(105, 22);
            this.uslIec61000DoValue.TabIndex = 38;
            this.uslIec61000DoValue.Click += new System.EventHandler(this.UslCommon_Click);
            this.uslIec61000DoValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UslCommon_MouseClick);
            // 
            // uslSemiF47DoValue
            // 
            this.uslSemiF47DoValue.Location = new System.Drawing.Point(414, 317);
            this.uslSemiF47DoValue.Name = "uslSemiF47DoValue";
            this.uslSemiF47DoValue.Size = new System.Drawing.Size(105, 22);
            this.uslSemiF47DoValue.TabIndex = 33;
            this.uslSemiF47DoValue.Click += new System.EventHandler(this.UslCommon_Click);
            this.uslSemiF47DoValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UslCommon_MouseClick);
            // 
            // uslSwellDoValue
            // 
            this.uslSwellDoValue.Location = new System.Drawing.Point(414, 200);
            this.uslSwellDoValue.Name = "uslSwellDoValue";
            this.uslSwellDoValue.Size = new System.Drawing.Size(105, 22);
            this.uslSwellDoValue.TabIndex = 23;
            this.uslSwellDoValue.Click += new System.EventHandler(this.UslCommon_Click);
            this.uslSwellDoValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UslCommon_MouseClick);
            // 
            // uslDip3DoValue
            // 
            this.uslDip3DoValue.Location = new System.Drawing.Point(414, 155);
            this.uslDip3DoValue.Name = "uslDip3DoValue";
            this.uslDip3DoValue.Size = new System.Drawing.Size(105, 22);
            this.uslDip3DoValue.TabIndex = 18;
            this.uslDip3DoValue.Visible = false;
            this.uslDip3DoValue.Click += new System.EventHandler(this.UslCommon_Click);
            this.uslDip3DoValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UslCommon_MouseClick);
            // 
            // uslDipDoValue
            // 
            this.uslDipDoValue.Location = new System.Drawing.Point(414, 85);
            this.uslDipDoValue.Name = "uslDipDoValue";
            this.uslDipDoValue.Size = new System.Drawing.Size(105, 22);
            this.uslDipDoValue.TabIndex = 9;
            this.uslDipDoValue.Click += new System.EventHandler(this.UslCommon_Click);
            this.uslDipDoValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UslCommon_MouseClick);
            // 
            // uslBlackoutDo
            // 
            this.uslBlackoutDo.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBlackoutDo.AllowNarrowSetWidth = true;
            this.uslBlackoutDo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBlackoutDo.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBlackoutDo.Location = new System.Drawing.Point(279, 589);
            this.uslBlackoutDo.Margin = new System.Windows.Forms.Padding(0);
            this.uslBlackoutDo.MaximumRatio = 0.95F;
            this.uslBlackoutDo.Name = "uslBlackoutDo";
            this.uslBlackoutDo.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslBlackoutDo.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 42, 0);
            this.uslBlackoutDo.Size = new System.Drawing.Size(135, 22);
            this.uslBlackoutDo.TabIndex = 58;
            this.uslBlackoutDo.Text = "DO Notification";
            // 
            // uslSubBlackout
            // 
            this.uslSubBlackout.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubBlackout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubBlackout.BorderCorner = 0;
            this.uslSubBlackout.CustomObject = null;
            this.uslSubBlackout.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslSubBlackout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubBlackout.Location = new System.Drawing.Point(21, 571);
            this.uslSubBlackout.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubBlackout.Name = "uslSubBlackout";
            this.uslSubBlackout.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubBlackout.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubBlackout.Size = new System.Drawing.Size(498, 13);
            this.uslSubBlackout.TabIndex = 55;
            this.uslSubBlackout.Text = "Blackout";
            this.uslSubBlackout.UseGraphicPath = true;
            // 
            // uslPhaseOpenDo
            // 
            this.uslPhaseOpenDo.Alignment = System.Drawing.StringAlignment.Near;
            this.uslPhaseOpenDo.AllowNarrowSetWidth = true;
            this.uslPhaseOpenDo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslPhaseOpenDo.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslPhaseOpenDo.Location = new System.Drawing.Point(279, 544);
            this.uslPhaseOpenDo.Margin = new System.Windows.Forms.Padding(0);
            this.uslPhaseOpenDo.MaximumRatio = 0.95F;
            this.uslPhaseOpenDo.Name = "uslPhaseOpenDo";
            this.uslPhaseOpenDo.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslPhaseOpenDo.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 42, 0);
            this.uslPhaseOpenDo.Size = new System.Drawing.Size(135, 22);
            this.uslPhaseOpenDo.TabIndex = 53;
            this.uslPhaseOpenDo.Text = "DO Notification";
            // 
            // uslFuseFailDo
            // 
            this.uslFuseFailDo.Alignment = System.Drawing.StringAlignment.Near;
            this.uslFuseFailDo.AllowNarrowSetWidth = true;
            this.uslFuseFailDo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslFuseFailDo.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslFuseFailDo.Location = new System.Drawing.Point(279, 499);
            this.uslFuseFailDo.Margin = new System.Windows.Forms.Padding(0);
            this.uslFuseFailDo.MaximumRatio = 0.95F;
            this.uslFuseFailDo.Name = "uslFuseFailDo";
            this.uslFuseFailDo.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslFuseFailDo.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 42, 0);
            this.uslFuseFailDo.Size = new System.Drawing.Size(135, 22);
            this.uslFuseFailDo.TabIndex = 48;
            this.uslFuseFailDo.Text = "DO Notification";
            // 
            // uslIticDo
            // 
            this.uslIticDo.Alignment = System.Drawing.StringAlignment.Near;
            this.uslIticDo.AllowNarrowSetWidth = true;
            this.uslIticDo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslIticDo.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslIticDo.Location = new System.Drawing.Point(279, 407);
            this.uslIticDo.Margin = new System.Windows.Forms.Padding(0);
            this.uslIticDo.MaximumRatio = 0.95F;
            this.uslIticDo.Name = "uslIticDo";
            this.uslIticDo.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslIticDo.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 42, 0);
            this.uslIticDo.Size = new System.Drawing.Size(135, 22);
            this.uslIticDo.TabIndex = 42;
            this.uslIticDo.Text = "DO Notification";
            // 
            // uslIec61000Do
            // 
            this.uslIec61000Do.Alignment = System.Drawing.StringAlignment.Near;
            this.uslIec61000Do.AllowNarrowSetWidth = true;
            this.uslIec61000Do.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslIec61000Do.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslIec61000Do.Location = new System.Drawing.Point(279, 362);
            this.uslIec61000Do.Margin = new System.Windows.Forms.Padding(0);
            this.uslIec61000Do.MaximumRatio = 0.95F;
            this.uslIec61000Do.Name = "uslIec61000Do";
            this.uslIec61000Do.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslIec61000Do.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 42, 0);
            this.uslIec61000Do.Size = new System.Drawing.Size(135, 22);
            this.uslIec61000Do.TabIndex = 37;
            this.uslIec61000Do.Text = "DO Notification";
            // 
            // uslSemiF47Do
            // 
            this.uslSemiF47Do.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSemiF47Do.AllowNarrowSetWidth = true;
            this.uslSemiF47Do.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSemiF47Do.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSemiF47Do.Location = new System.Drawing.Point(279, 317);
            this.uslSemiF47Do.Margin = new System.Windows.Forms.Padding(0);
            this.uslSemiF47Do.MaximumRatio = 0.95F;
            this.uslSemiF47Do.Name = "uslSemiF47Do";
            this.uslSemiF47Do.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSemiF47Do.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 42, 0);
            this.uslSemiF47Do.Size = new System.Drawing.Size(135, 22);
            this.uslSemiF47Do.TabIndex = 32;
            this.uslSemiF47Do.Text = "DO Notification";
            // 
            // uslIec61000
            // 
            this.uslIec61000.Alignment = System.Drawing.StringAlignment.Near;
            this.uslIec61000.AllowNarrowSetWidth = true;
            this.uslIec61000.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslIec61000.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslIec61000.Location = new System.Drawing.Point(21, 362);
            this.uslIec61000.Margin = new System.Windows.Forms.Padding(0);
            this.uslIec61000.MaximumRatio = 0.95F;
            this.uslIec61000.Name = "uslIec61000";
            this.uslIec61000.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslIec61000.Size = new System.Drawing.Size(145, 22);
            this.uslIec61000.TabIndex = 35;
            this.uslIec61000.Text = "IEC 61000-4-11/34 Class 3";
            // 
            // uslItic
            // 
            this.uslItic.Alignment = System.Drawing.StringAlignment.Near;
            this.uslItic.AllowNarrowSetWidth = true;
            this.uslItic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslItic.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslItic.Location = new System.Drawing.Point(21, 407);
            this.uslItic.Margin = new System.Windows.Forms.Padding(0);
            this.uslItic.MaximumRatio = 0.95F;
            this.uslItic.Name = "uslItic";
            this.uslItic.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslItic.Size = new System.Drawing.Size(145, 22);
            this.uslItic.TabIndex = 40;
            this.uslItic.Text = "ITIC";
            // 
            // uslSemiF47
            // 
            this.uslSemiF47.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSemiF47.AllowNarrowSetWidth = true;
            this.uslSemiF47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSemiF47.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSemiF47.Location = new System.Drawing.Point(21, 317);
            this.uslSemiF47.Margin = new System.Windows.Forms.Padding(0);
            this.uslSemiF47.MaximumRatio = 0.95F;
            this.uslSemiF47.Name = "uslSemiF47";
            this.uslSemiF47.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSemiF47.Size = new System.Drawing.Size(145, 22);
            this.uslSemiF47.TabIndex = 30;
            this.uslSemiF47.Text = "SEMI F47-0706";
            // 
            // uslSubItic
            // 
            this.uslSubItic.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubItic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubItic.BorderCorner = 0;
            this.uslSubItic.CustomObject = null;
            this.uslSubItic.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslSubItic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubItic.Location = new System.Drawing.Point(21, 389);
            this.uslSubItic.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubItic.Name = "uslSubItic";
            this.uslSubItic.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubItic.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubItic.Size = new System.Drawing.Size(498, 13);
            this.uslSubItic.TabIndex = 39;
            this.uslSubItic.Text = "ITIC";
            this.uslSubItic.UseGraphicPath = true;
            // 
            // uslPhaseOpenDetection
            // 
            this.uslPhaseOpenDetection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslPhaseOpenDetection.AllowNarrowSetWidth = true;
            this.uslPhaseOpenDetection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslPhaseOpenDetection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslPhaseOpenDetection.Location = new System.Drawing.Point(21, 544);
            this.uslPhaseOpenDetection.Margin = new System.Windows.Forms.Padding(0);
            this.uslPhaseOpenDetection.MaximumRatio = 0.95F;
            this.uslPhaseOpenDetection.Name = "uslPhaseOpenDetection";
            this.uslPhaseOpenDetection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslPhaseOpenDetection.Size = new System.Drawing.Size(145, 22);
            this.uslPhaseOpenDetection.TabIndex = 51;
            this.uslPhaseOpenDetection.Text = "Phase Open";
            // 
            // uslBlackoutDetection
            // 
            this.uslBlackoutDetection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBlackoutDetection.AllowNarrowSetWidth = true;
            this.uslBlackoutDetection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBlackoutDetection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBlackoutDetection.Location = new System.Drawing.Point(21, 589);
            this.uslBlackoutDetection.Margin = new System.Windows.Forms.Padding(0);
            this.uslBlackoutDetection.MaximumRatio = 0.95F;
            this.uslBlackoutDetection.Name = "uslBlackoutDetection";
            this.uslBlackoutDetection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslBlackoutDetection.Size = new System.Drawing.Size(145, 22);
            this.uslBlackoutDetection.TabIndex = 56;
            this.uslBlackoutDetection.Text = "Blackout";
            // 
            // uslFuseFailDetection
            // 
            this.uslFuseFailDetection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslFuseFailDetection.AllowNarrowSetWidth = true;
            this.uslFuseFailDetection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslFuseFailDetection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslFuseFailDetection.Location = new System.Drawing.Point(21, 499);
            this.uslFuseFailDetection.Margin = new System.Windows.Forms.Padding(0);
            this.uslFuseFailDetection.MaximumRatio = 0.95F;
            this.uslFuseFailDetection.Name = "uslFuseFailDetection";
            this.uslFuseFailDetection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslFuseFailDetection.Size = new System.Drawing.Size(145, 22);
            this.uslFuseFailDetection.TabIndex = 46;
            this.uslFuseFailDetection.Text = "Fuse Fail";
            // 
            // utbSwellEndHysteresis
            // 
            this.utbSwellEndHysteresis.Alignment = System.Drawing.StringAlignment.Far;
            this.utbSwellEndHysteresis.BackColor = System.Drawing.SystemColors.Window;
            this.utbSwellEndHysteresis.DefaultText = "";
            this.utbSwellEndHysteresis.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSwellEndHysteresis.Location = new System.Drawing.Point(414, 225);
            this.utbSwellEndHysteresis.Margin = new System.Windows.Forms.Padding(0);
            this.utbSwellEndHysteresis.Name = "utbSwellEndHysteresis";
            this.utbSwellEndHysteresis.ReadOnly = false;
            this.utbSwellEndHysteresis.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSwellEndHysteresis.Size = new System.Drawing.Size(105, 22);
            this.utbSwellEndHysteresis.TabIndex = 27;
            // 
            // utbSwellThreshold
            // 
            this.utbSwellThreshold.Alignment = System.Drawing.StringAlignment.Far;
            this.utbSwellThreshold.BackColor = System.Drawing.SystemColors.Window;
            this.utbSwellThreshold.DefaultText = "";
            this.utbSwellThreshold.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSwellThreshold.Location = new System.Drawing.Point(166, 225);
            this.utbSwellThreshold.Margin = new System.Windows.Forms.Padding(0);
            this.utbSwellThreshold.Name = "utbSwellThreshold";
            this.utbSwellThreshold.ReadOnly = false;
            this.utbSwellThreshold.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSwellThreshold.Size = new System.Drawing.Size(95, 22);
            this.utbSwellThreshold.TabIndex = 25;
            // 
            // uslSwellEndHysteresis
            // 
            this.uslSwellEndHysteresis.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSwellEndHysteresis.AllowNarrowSetWidth = true;
            this.uslSwellEndHysteresis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSwellEndHysteresis.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSwellEndHysteresis.Location = new System.Drawing.Point(279, 225);
            this.uslSwellEndHysteresis.Margin = new System.Windows.Forms.Padding(0);
            this.uslSwellEndHysteresis.MaximumRatio = 0.95F;
            this.uslSwellEndHysteresis.Name = "uslSwellEndHysteresis";
            this.uslSwellEndHysteresis.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSwellEndHysteresis.Size = new System.Drawing.Size(135, 22);
            this.uslSwellEndHysteresis.TabIndex = 26;
            this.uslSwellEndHysteresis.Text = "Hysteresis [%]";
            // 
            // uslSwellThreshold
            // 
            this.uslSwellThreshold.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSwellThreshold.AllowNarrowSetWidth = true;
            this.uslSwellThreshold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSwellThreshold.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSwellThreshold.Location = new System.Drawing.Point(21, 225);
            this.uslSwellThreshold.Margin = new System.Windows.Forms.Padding(0);
            this.uslSwellThreshold.MaximumRatio = 0.95F;
            this.uslSwellThreshold.Name = "uslSwellThreshold";
            this.uslSwellThreshold.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSwellThreshold.Size = new System.Drawing.Size(145, 22);
            this.uslSwellThreshold.TabIndex = 24;
            this.uslSwellThreshold.Text = "Threshold [%]";
            // 
            // uslSwellDetection
            // 
            this.uslSwellDetection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSwellDetection.AllowNarrowSetWidth = true;
            this.uslSwellDetection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSwellDetection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSwellDetection.Location = new System.Drawing.Point(21, 200);
            this.uslSwellDetection.Margin = new System.Windows.Forms.Padding(0);
            this.uslSwellDetection.MaximumRatio = 0.95F;
            this.uslSwellDetection.Name = "uslSwellDetection";
            this.uslSwellDetection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSwellDetection.Size = new System.Drawing.Size(145, 22);
            this.uslSwellDetection.TabIndex = 20;
            this.uslSwellDetection.Text = "Swell";
            // 
            // utbDipEndHysteresis
            // 
            this.utbDipEndHysteresis.Alignment = System.Drawing.StringAlignment.Far;
            this.utbDipEndHysteresis.BackColor = System.Drawing.SystemColors.Window;
            this.utbDipEndHysteresis.DefaultText = "";
            this.utbDipEndHysteresis.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbDipEndHysteresis.Location = new System.Drawing.Point(414, 110);
            this.utbDipEndHysteresis.Margin = new System.Windows.Forms.Padding(0);
            this.utbDipEndHysteresis.Name = "utbDipEndHysteresis";
            this.utbDipEndHysteresis.ReadOnly = false;
            this.utbDipEndHysteresis.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbDipEndHysteresis.Size = new System.Drawing.Size(105, 22);
            this.utbDipEndHysteresis.TabIndex = 13;
            // 
            // utbDipThreshold
            // 
            this.utbDipThreshold.Alignment = System.Drawing.StringAlignment.Far;
            this.utbDipThreshold.BackColor = System.Drawing.SystemColors.Window;
            this.utbDipThreshold.DefaultText = "";
            this.utbDipThreshold.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbDipThreshold.Location = new System.Drawing.Point(166, 110);
            this.utbDipThreshold.Margin = new System.Windows.Forms.Padding(0);
            this.utbDipThreshold.Name = "utbDipThreshold";
            this.utbDipThreshold.ReadOnly = false;
            this.utbDipThreshold.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbDipThreshold.Size = new System.Drawing.Size(95, 22);
            this.utbDipThreshold.TabIndex = 11;
            // 
            // uslDipEndHysteresis
            // 
            this.uslDipEndHysteresis.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDipEndHysteresis.AllowNarrowSetWidth = true;
            this.uslDipEndHysteresis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDipEndHysteresis.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDipEndHysteresis.Location = new System.Drawing.Point(279, 110);
            this.uslDipEndHysteresis.Margin = new System.Windows.Forms.Padding(0);
            this.uslDipEndHysteresis.MaximumRatio = 0.95F;
            this.uslDipEndHysteresis.Name = "uslDipEndHysteresis";
            this.uslDipEndHysteresis.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDipEndHysteresis.Size = new System.Drawing.Size(135, 22);
            this.uslDipEndHysteresis.TabIndex = 12;
            this.uslDipEndHysteresis.Text = "Hysteresis [%]";
            // 
            // uslDipThreshold
            // 
            this.uslDipThreshold.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDipThreshold.AllowNarrowSetWidth = true;
            this.uslDipThreshold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDipThreshold.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDipThreshold.Location = new System.Drawing.Point(21, 110);
            this.uslDipThreshold.Margin = new System.Windows.Forms.Padding(0);
            this.uslDipThreshold.MaximumRatio = 0.95F;
            this.uslDipThreshold.Name = "uslDipThreshold";
            this.uslDipThreshold.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDipThreshold.Size = new System.Drawing.Size(145, 22);
            this.uslDipThreshold.TabIndex = 10;
            this.uslDipThreshold.Text = "Threshold [%]";
            // 
            // uslSwellDo
            // 
            this.uslSwellDo.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSwellDo.AllowNarrowSetWidth = true;
            this.uslSwellDo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSwellDo.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSwellDo.Location = new System.Drawing.Point(279, 200);
            this.uslSwellDo.Margin = new System.Windows.Forms.Padding(0);
            this.uslSwellDo.MaximumRatio = 0.95F;
            this.uslSwellDo.Name = "uslSwellDo";
            this.uslSwellDo.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSwellDo.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 42, 0);
            this.uslSwellDo.Size = new System.Drawing.Size(135, 22);
            this.uslSwellDo.TabIndex = 22;
            this.uslSwellDo.Text = "DO Notification";
            // 
            // uslDip3Do
            // 
            this.uslDip3Do.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDip3Do.AllowNarrowSetWidth = true;
            this.uslDip3Do.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDip3Do.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDip3Do.Location = new System.Drawing.Point(279, 155);
            this.uslDip3Do.Margin = new System.Windows.Forms.Padding(0);
            this.uslDip3Do.MaximumRatio = 0.95F;
            this.uslDip3Do.Name = "uslDip3Do";
            this.uslDip3Do.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDip3Do.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 42, 0);
            this.uslDip3Do.Size = new System.Drawing.Size(135, 22);
            this.uslDip3Do.TabIndex = 17;
            this.uslDip3Do.Text = "DO Notification";
            this.uslDip3Do.Visible = false;
            // 
            // uslDipDo
            // 
            this.uslDipDo.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDipDo.AllowNarrowSetWidth = true;
            this.uslDipDo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDipDo.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDipDo.Location = new System.Drawing.Point(279, 85);
            this.uslDipDo.Margin = new System.Windows.Forms.Padding(0);
            this.uslDipDo.MaximumRatio = 0.95F;
            this.uslDipDo.Name = "uslDipDo";
            this.uslDipDo.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDipDo.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 42, 0);
            this.uslDipDo.Size = new System.Drawing.Size(135, 22);
            this.uslDipDo.TabIndex = 8;
            this.uslDipDo.Text = "DO Notification";
            // 
            // uslDip3Detection
            // 
            this.uslDip3Detection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDip3Detection.AllowNarrowSetWidth = true;
            this.uslDip3Detection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDip3Detection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDip3Detection.Location = new System.Drawing.Point(21, 155);
            this.uslDip3Detection.Margin = new System.Windows.Forms.Padding(0);
            this.uslDip3Detection.MaximumRatio = 0.95F;
            this.uslDip3Detection.Name = "uslDip3Detection";
            this.uslDip3Detection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDip3Detection.Size = new System.Drawing.Size(145, 22);
            this.uslDip3Detection.TabIndex = 15;
            this.uslDip3Detection.Text = "3 Phase Dip";
            // 
            // uslDipDetection
            // 
            this.uslDipDetection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDipDetection.AllowNarrowSetWidth = true;
            this.uslDipDetection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDipDetection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDipDetection.Location = new System.Drawing.Point(21, 85);
            this.uslDipDetection.Margin = new System.Windows.Forms.Padding(0);
            this.uslDipDetection.MaximumRatio = 0.95F;
            this.uslDipDetection.Name = "uslDipDetection";
            this.uslDipDetection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDipDetection.Size = new System.Drawing.Size(145, 22);
            this.uslDipDetection.TabIndex = 6;
            this.uslDipDetection.Text = "Dip";
            // 
            // uslSubPhaseOpen
            // 
            this.uslSubPhaseOpen.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubPhaseOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubPhaseOpen.BorderCorner = 0;
            this.uslSubPhaseOpen.CustomObject = null;
            this.uslSubPhaseOpen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslSubPhaseOpen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubPhaseOpen.Location = new System.Drawing.Point(21, 526);
            this.uslSubPhaseOpen.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubPhaseOpen.Name = "uslSubPhaseOpen";
            this.uslSubPhaseOpen.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubPhaseOpen.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubPhaseOpen.Size = new System.Drawing.Size(498, 13);
            this.uslSubPhaseOpen.TabIndex = 50;
            this.uslSubPhaseOpen.Text = "Phase Open";
            this.uslSubPhaseOpen.UseGraphicPath = true;
            // 
            // uslSubFuseFail
            // 
            this.uslSubFuseFail.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubFuseFail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubFuseFail.BorderCorner = 0;
            this.uslSubFuseFail.CustomObject = null;
            this.uslSubFuseFail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslSubFuseFail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubFuseFail.Location = new System.Drawing.Point(21, 481);
            this.uslSubFuseFail.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubFuseFail.Name = "uslSubFuseFail";
            this.uslSubFuseFail.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubFuseFail.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubFuseFail.Size = new System.Drawing.Size(498, 13);
            this.uslSubFuseFail.TabIndex = 45;
            this.uslSubFuseFail.Text = "Fuse Fail";
            this.uslSubFuseFail.UseGraphicPath = true;
            // 
            // uslSubSemiF47
            // 
            this.uslSubSemiF47.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubSemiF47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubSemiF47.BorderCorner = 0;
            this.uslSubSemiF47.CustomObject = null;
            this.uslSubSemiF47.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslSubSemiF47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubSemiF47.Location = new System.Drawing.Point(21, 299);
            this.uslSubSemiF47.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubSemiF47.Name = "uslSubSemiF47";
            this.uslSubSemiF47.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubSemiF47.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubSemiF47.Size = new System.Drawing.Size(498, 13);
            this.uslSubSemiF47.TabIndex = 29;
            this.uslSubSemiF47.Text = "SEMI F47-0706";
            this.uslSubSemiF47.UseGraphicPath = true;
            // 
            // uslSubIec61000
            // 
            this.uslSubIec61000.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubIec61000.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubIec61000.BorderCorner = 0;
            this.uslSubIec61000.CustomObject = null;
            this.uslSubIec61000.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslSubIec61000.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubIec61000.Location = new System.Drawing.Point(21, 344);
            this.uslSubIec61000.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubIec61000.Name = "uslSubIec61000";
            this.uslSubIec61000.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubIec61000.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubIec61000.Size = new System.Drawing.Size(498, 13);
            this.uslSubIec61000.TabIndex = 34;
            this.uslSubIec61000.Text = "IEC 61000-4-11/34 Class 3";
            this.uslSubIec61000.UseGraphicPath = true;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 606);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 606);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(521, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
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
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Event Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 630);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 60;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(392, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(65, 22);
            this.ubApply.TabIndex = 2;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new System.EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(364, 7);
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
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(463, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 3;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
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
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usTitlePq
            // 
            this.usTitlePq.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePq.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePq.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePq.Location = new System.Drawing.Point(12, 266);
            this.usTitlePq.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePq.Name = "usTitlePq";
            this.usTitlePq.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePq.Size = new System.Drawing.Size(516, 172);
            this.usTitlePq.TabIndex = 28;
            this.usTitlePq.Text = "Power Quality Curve";
            // 
            // usTitleVoltageConnection
            // 
            this.usTitleVoltageConnection.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltageConnection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltageConnection.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltageConnection.Location = new System.Drawing.Point(12, 448);
            this.usTitleVoltageConnection.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVoltageConnection.Name = "usTitleVoltageConnection";
            this.usTitleVoltageConnection.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltageConnection.Size = new System.Drawing.Size(516, 172);
            this.usTitleVoltageConnection.TabIndex = 44;
            this.usTitleVoltageConnection.Text = "Voltage Connection";
            // 
            // uslSubDip3
            // 
            this.uslSubDip3.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubDip3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubDip3.BorderCorner = 0;
            this.uslSubDip3.CustomObject = null;
            this.uslSubDip3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslSubDip3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubDip3.Location = new System.Drawing.Point(21, 137);
            this.uslSubDip3.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubDip3.Name = "uslSubDip3";
            this.uslSubDip3.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubDip3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubDip3.Size = new System.Drawing.Size(498, 13);
            this.uslSubDip3.TabIndex = 14;
            this.uslSubDip3.Text = "3 Phase Dip";
            this.uslSubDip3.UseGraphicPath = true;
            // 
            // uslSubDip
            // 
            this.uslSubDip.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubDip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubDip.BorderCorner = 0;
            this.uslSubDip.CustomObject = null;
            this.uslSubDip.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslSubDip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubDip.Location = new System.Drawing.Point(21, 67);
            this.uslSubDip.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubDip.Name = "uslSubDip";
            this.uslSubDip.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubDip.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubDip.Size = new System.Drawing.Size(498, 13);
            this.uslSubDip.TabIndex = 5;
            this.uslSubDip.Text = "Dip";
            this.uslSubDip.UseGraphicPath = true;
            // 
            // uslSubSwell
            // 
            this.uslSubSwell.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubSwell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubSwell.BorderCorner = 0;
            this.uslSubSwell.CustomObject = null;
            this.uslSubSwell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslSubSwell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubSwell.Location = new System.Drawing.Point(21, 182);
            this.uslSubSwell.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubSwell.Name = "uslSubSwell";
            this.uslSubSwell.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubSwell.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubSwell.Size = new System.Drawing.Size(498, 13);
            this.uslSubSwell.TabIndex = 19;
            this.uslSubSwell.Text = "Swell";
            this.uslSubSwell.UseGraphicPath = true;
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.Location = new System.Drawing.Point(12, 34);
            this.usTitle1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle1.Size = new System.Drawing.Size(516, 222);
            this.usTitle1.TabIndex = 4;
            this.usTitle1.Text = "Dip / Swell";
            // 
            // MainEventSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.uslBlackoutDoValue);
            this.Controls.Add(this.uslPhaseOpenDoValue);
            this.Controls.Add(this.uslFuseFailDoValue);
            this.Controls.Add(this.uslIticDoValue);
            this.Controls.Add(this.uslIec61000DoValue);
            this.Controls.Add(this.uslSemiF47DoValue);
            this.Controls.Add(this.uslSwellDoValue);
            this.Controls.Add(this.uslDip3DoValue);
            this.Controls.Add(this.uslDipDoValue);
            this.Controls.Add(this.uslBlackoutDo);
            this.Controls.Add(this.uslSubBlackout);
            this.Controls.Add(this.uslPhaseOpenDo);
            this.Controls.Add(this.uslFuseFailDo);
            this.Controls.Add(this.uslIticDo);
            this.Controls.Add(this.uslIec61000Do);
            this.Controls.Add(this.uslSemiF47Do);
            this.Controls.Add(this.uslIec61000);
            this.Controls.Add(this.cboIec61000);
            this.Controls.Add(this.uslItic);
            this.Controls.Add(this.cboItic);
            this.Controls.Add(this.uslSemiF47);
            this.Controls.Add(this.cboSemiF47);
            this.Controls.Add(this.uslSubItic);
            this.Controls.Add(this.uslPhaseOpenDetection);
            this.Controls.Add(this.cboPhaseOpenDetection);
            this.Controls.Add(this.uslBlackoutDetection);
            this.Controls.Add(this.uslFuseFailDetection);
            this.Controls.Add(this.cboBlackoutDetection);
            this.Controls.Add(this.cboFuseFailDetection);
            this.Controls.Add(this.utbSwellEndHysteresis);
            this.Controls.Add(this.utbSwellThreshold);
            this.Controls.Add(this.uslSwellEndHysteresis);
            this.Controls.Add(this.uslSwellThreshold);
            this.Controls.Add(this.uslSwellDetection);
            this.Controls.Add(this.cboSwellDetection);
            this.Controls.Add(this.utbDipEndHysteresis);
            this.Controls.Add(this.utbDipThreshold);
            this.Controls.Add(this.uslDipEndHysteresis);
            this.Controls.Add(this.uslDipThreshold);
            this.Controls.Add(this.uslSwellDo);
            this.Controls.Add(this.uslDip3Do);
            this.Controls.Add(this.uslDipDo);
            this.Controls.Add(this.uslDip3Detection);
            this.Controls.Add(this.uslDipDetection);
            this.Controls.Add(this.cboDip3Detection);
            this.Controls.Add(this.cboDipDetection);
            this.Controls.Add(this.uslSubPhaseOpen);
            this.Controls.Add(this.uslSubFuseFail);
            this.Controls.Add(this.uslSubSemiF47);
            this.Controls.Add(this.uslSubIec61000);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitlePq);
            this.Controls.Add(this.usTitleVoltageConnection);
            this.Controls.Add(this.uslSubDip3);
            this.Controls.Add(this.uslSubDip);
            this.Controls.Add(this.uslSubSwell);
            this.Controls.Add(this.usTitle1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainEventSetupView";
            this.Size = new System.Drawing.Size(540, 678);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Presentation.UserSideDock usLeft;
        private Presentation.UserSideDock usRight;
        private Presentation.UserButtonExit ubClose;
        private Presentation.UserMenuTitle usTop;
        private Presentation.UserPanelTrail pBottom;
        private Presentation.UserButtonTrail ubApply;
        private Presentation.UserLoading userLoading;
        private Presentation.UserButtonTrail ubCompare;
        private Presentation.UserButtonTrail ubReset;
        private Presentation.UserLabel usBottom;
        private Presentation.UserGroupLabel usTitle1;
        private Presentation.UserLabel uslDipDetection;
        private Presentation.UserShape uslSubDip3;
        private Presentation.UserShape uslSubDip;
        private Presentation.UserShape uslSubSwell;
        private Presentation.UserShape uslSubSemiF47;
        private Presentation.UserGroupLabel usTitlePq;
        private Presentation.UserShape uslSubIec61000;
        private Presentation.UserGroupLabel usTitleVoltageConnection;
        private Presentation.UserShape uslSubFuseFail;
        private Presentation.UserShape uslSubPhaseOpen;
        private Presentation.UserShape uslSubBlackout;
        private Presentation.UserShape uslSubItic;
        private Presentation.UserTextBox utbDipThreshold;
        private Presentation.UserLabel uslDipThreshold;
        private Presentation.UserLabel uslDipEndHysteresis;
        private Presentation.UserTextBox utbDipEndHysteresis;
        private System.Windows.Forms.ComboBox cboDipDetection;
        private Presentation.UserTextBox utbSwellEndHysteresis;
        private Presentation.UserTextBox utbSwellThreshold;
        private Presentation.UserLabel uslSwellEndHysteresis;
        private Presentation.UserLabel uslSwellThreshold;
        private Presentation.UserLabel uslSwellDetection;
        private System.Windows.Forms.ComboBox cboSwellDetection;
        private Presentation.UserLabel uslFuseFailDetection;
        private System.Windows.Forms.ComboBox cboFuseFailDetection;
        private Presentation.UserLabel uslPhaseOpenDetection;
        private System.Windows.Forms.ComboBox cboPhaseOpenDetection;
        private Presentation.UserLabel uslSemiF47;
        private System.Windows.Forms.ComboBox cboSemiF47;
        private System.Windows.Forms.ComboBox cboIec61000;
        private Presentation.UserLabel uslIec61000;
        private System.Windows.Forms.ComboBox cboItic;
        private Presentation.UserLabel uslItic;
        private System.Windows.Forms.ComboBox cboBlackoutDetection;
        private Presentation.UserLabel uslBlackoutDetection;
        private System.Windows.Forms.ComboBox cboDip3Detection;
        private Presentation.UserLabel uslDip3Detection;
        private Presentation.A3700N.UserLabelExclamation uslBlackoutDo;
        private Presentation.A3700N.UserLabelExclamation uslPhaseOpenDo;
        private Presentation.A3700N.UserLabelExclamation uslFuseFailDo;
        private Presentation.A3700N.UserLabelExclamation uslIticDo;
        private Presentation.A3700N.UserLabelExclamation uslIec61000Do;
        private Presentation.A3700N.UserLabelExclamation uslSemiF47Do;
        private Presentation.A3700N.UserLabelExclamation uslSwellDo;
        private Presentation.A3700N.UserLabelExclamation uslDip3Do;
        private Presentation.A3700N.UserLabelExclamation uslDipDo;
        private Presentation.A3700N.UserButtonThree uslBlackoutDoValue;
        private Presentation.A3700N.UserButtonThree uslPhaseOpenDoValue;
        private Presentation.A3700N.UserButtonThree uslFuseFailDoValue;
        private Presentation.A3700N.UserButtonThree uslIticDoValue;
        private Presentation.A3700N.UserButtonThree uslIec61000DoValue;
        private Presentation.A3700N.UserButtonThree uslSemiF47DoValue;
        private Presentation.A3700N.UserButtonThree uslSwellDoValue;
        private Presentation.A3700N.UserButtonThree uslDip3DoValue;
        private Presentation.A3700N.UserButtonThree uslDipDoValue;
    }
}
