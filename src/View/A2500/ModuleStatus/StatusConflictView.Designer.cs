namespace LanvoNix.View.A2500.ModuleStatus
{
    partial class StatusConflictView
    {
        private LanvoNix.Presentation.UserShape usModuleID;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserShape usTrailer;
        private LanvoNix.Presentation.UserShape usMccb2;
        private LanvoNix.Presentation.UserShape usExclamation;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.usExclamation = new LanvoNix.Presentation.UserShape();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.usModuleID = new LanvoNix.Presentation.UserShape();
            this.usMccb2 = new LanvoNix.Presentation.UserShape();
            this.usTrailer = new LanvoNix.Presentation.UserShape();
            this.SuspendLayout();
            // 
            // usExclamation
            // 
            this.usExclamation.AllowNarrowSetWidth = true;
            this.usExclamation.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usExclamation.BorderCorner = 0;
            this.usExclamation.CustomObject = null;
            this.usExclamation.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usExclamation.ForeColor = System.Drawing.Color.DarkRed;
            this.usExclamation.Location = new System.Drawing.Point(133, 28);
            this.usExclamation.MaximumRatio = 0.95F;
            this.usExclamation.Name = "usExclamation";
            this.usExclamation.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usExclamation.Size = new System.Drawing.Size(23, 23);
            this.usExclamation.TabIndex = 6;
            this.usExclamation.Text = "▲";
            this.usExclamation.UseGraphicPath = true;
            // 
            // usTitle
            // 
            this.usTitle.BackColor = System.Drawing.Color.FromArgb(33, 66, 106);
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.usTitle.ForeColor = System.Drawing.Color.White;
            this.usTitle.Location = new System.Drawing.Point(2, 2);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(2, 15, 0, 0);
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(45, 37);
            this.usTitle.TabIndex = 1;
            this.usTitle.Text = "ID";
            this.usTitle.UseGraphicPath = true;
            // 
            // usModuleID
            // 
            this.usModuleID.BackColor = System.Drawing.Color.FromArgb(33, 66, 106);
            this.usModuleID.BorderCorner = 0;
            this.usModuleID.CustomObject = null;
            this.usModuleID.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.usModuleID.ForeColor = System.Drawing.Color.White;
            this.usModuleID.Location = new System.Drawing.Point(2, 39);
            this.usModuleID.Name = "usModuleID";
            this.usModuleID.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.usModuleID.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usModuleID.Size = new System.Drawing.Size(45, 38);
            this.usModuleID.TabIndex = 1;
            this.usModuleID.Text = "00";
            this.usModuleID.UseGraphicPath = true;
            // 
            // usMccb2
            // 
            this.usMccb2.Alignment = System.Drawing.StringAlignment.Near;
            this.usMccb2.AllowNarrowSetWidth = true;
            this.usMccb2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usMccb2.BorderCorner = 0;
            this.usMccb2.CustomObject = null;
            this.usMccb2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.usMccb2.Location = new System.Drawing.Point(156, 28);
            this.usMccb2.MaximumRatio = 0.95F;
            this.usMccb2.Name = "usMccb2";
            this.usMccb2.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usMccb2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usMccb2.Size = new System.Drawing.Size(80, 23);
            this.usMccb2.TabIndex = 4;
            this.usMccb2.Text = "Conflict";
            this.usMccb2.UseGraphicPath = true;
            // 
            // usTrailer
            // 
            this.usTrailer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usTrailer.BackColor = System.Drawing.Color.FromArgb(183, 206, 226);
            this.usTrailer.BorderCorner = 0;
            this.usTrailer.CustomObject = null;
            this.usTrailer.DefaultText = "";
            this.usTrailer.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.usTrailer.ForeColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usTrailer.Location = new System.Drawing.Point(47, 2);
            this.usTrailer.Name = "usTrailer";
            this.usTrailer.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTrailer.Size = new System.Drawing.Size(273, 75);
            this.usTrailer.TabIndex = 5;
            this.usTrailer.UseGraphicPath = true;
            // 
            // StatusConflictView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.usExclamation);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.usModuleID);
            this.Controls.Add(this.usMccb2);
            this.Controls.Add(this.usTrailer);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "StatusConflictView";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(322, 79);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
