namespace LanvoNix
{
    partial class Unit_MM_LCP_Select_LogicName_Dlg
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbLogicNameSel = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogicNameSel)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLogicNameSel
            // 
            this.pbLogicNameSel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLogicNameSel.Location = new System.Drawing.Point(0, 0);
            this.pbLogicNameSel.Name = "pbLogicNameSel";
            this.pbLogicNameSel.Size = new System.Drawing.Size(259, 147);
            this.pbLogicNameSel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogicNameSel.TabIndex = 0;
            this.pbLogicNameSel.TabStop = false;
            // 
            // Unit_MM_LCP_Select_LogicName_Dlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 147);
            this.Controls.Add(this.pbLogicNameSel);
            this.Name = "Unit_MM_LCP_Select_LogicName_Dlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LogicName Selectbox";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogicNameSel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
