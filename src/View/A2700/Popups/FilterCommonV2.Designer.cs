namespace LanvoNix.View.A2700.Popups
{
    partial class FilterCommonV2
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
            this.components = new System.ComponentModel.Container();
            this.flpItems = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbSelectAll = new LanvoNix.Presentation.UserDropCheckbox();
            this.SuspendLayout();
            // 
            // flpItems
            // 
            this.flpItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.flpItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpItems.Location = new System.Drawing.Point(0, 24);
            this.flpItems.Name = "flpItems";
            this.flpItems.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.flpItems.Size = new System.Drawing.Size(300, 202);
            this.flpItems.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 4);
            this.label1.TabIndex = 19;
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.Alignment = System.Drawing.StringAlignment.Near;
            this.cbSelectAll.BackColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(82)))), ((int)(((byte)(110)))));
            this.cbSelectAll.Checked = true;
            this.cbSelectAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbSelectAll.ForeColor = System.Drawing.Color.White;
            this.cbSelectAll.Location = new System.Drawing.Point(0, 4);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.cbSelectAll.Size = new System.Drawing.Size(300, 20);
            this.cbSelectAll.TabIndex = 18;
            this.cbSelectAll.Text = "Select All";
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            // 
            // FilterCommonV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.Controls.Add(this.flpItems);
            this.Controls.Add(this.cbSelectAll);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "FilterCommonV2";
            this.Size = new System.Drawing.Size(300, 226);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpItems;
        private LanvoNix.Presentation.UserDropCheckbox cbSelectAll;
        private System.Windows.Forms.Label label1;
    }
}
