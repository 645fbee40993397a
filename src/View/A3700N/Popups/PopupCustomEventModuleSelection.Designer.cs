namespace LanvoNix.View.A3700N.Popups
{
    partial class PopupCustomEventModuleSelection
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.FlowLayoutPanel();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.SystemColors.Window;
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.Location = new System.Drawing.Point(1, 16);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(4);
            this.pMain.Size = new System.Drawing.Size(388, 251);
            this.pMain.TabIndex = 1;
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.usTitle.Location = new System.Drawing.Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(388, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Module Selection";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupCustomEventModuleSelection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupCustomEventModuleSelection";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(390, 268);
            this.ResumeLayout(false);

        }

        #endregion
        private Presentation.UserShape usTitle;
        private System.Windows.Forms.FlowLayoutPanel pMain;
    }
}
