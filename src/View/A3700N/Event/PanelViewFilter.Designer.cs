using System.Drawing;
using LanvoNix.Presentation;
using LanvoNix.Util;

namespace LanvoNix.View.A3700N.Event
{
    partial class PanelViewFilter
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            panel2 = new System.Windows.Forms.Panel();
            userShape2 = new UserShape();
            userShape1 = new UserShape();
            cbUseFilter = new System.Windows.Forms.CheckBox();
            tbFilter = new System.Windows.Forms.TextBox();
            tbFilterNot = new System.Windows.Forms.TextBox();
            userShape3 = new System.Windows.Forms.Label();
            panel1 = new UserPanelTrail();
            btnYes = new UserButtonTrail();
            btnNo = new UserButtonTrail();
            btnCancel = new UserButtonTrail();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Controls.Add(userShape2);
            panel2.Controls.Add(userShape1);
            panel2.Controls.Add(cbUseFilter);
            panel2.Controls.Add(tbFilter);
            panel2.Controls.Add(tbFilterNot);
            panel2.Controls.Add(userShape3);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(5);
            panel2.Size = new System.Drawing.Size(468, 200);
            panel2.TabIndex = 0;
            // 
            // userShape2
            // 
            userShape2.Alignment = System.Drawing.StringAlignment.Near;
            userShape2.AllowNarrowSetWidth = true;
            userShape2.CustomObject = null;
            userShape2.Location = new System.Drawing.Point(239, 10);
            userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            userShape2.Name = "userShape2";
            userShape2.Offset = new System.Drawing.Point(1, 0);
            userShape2.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            userShape2.Size = new System.Drawing.Size(88, 15);
            userShape2.TabIndex = 2;
            userShape2.Text = "Exclued Patterns";
            // 
            // userShape1
            // 
            userShape1.Alignment = System.Drawing.StringAlignment.Near;
            userShape1.AllowNarrowSetWidth = true;
            userShape1.CustomObject = null;
            userShape1.Location = new System.Drawing.Point(12, 10);
            userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            userShape1.Name = "userShape1";
            userShape1.Offset = new System.Drawing.Point(1, 0);
            userShape1.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            userShape1.Size = new System.Drawing.Size(88, 15);
            userShape1.TabIndex = 0;
            userShape1.Text = "Include Patterns";
            // 
            // cbUseFilter
            // 
            cbUseFilter.Location = new System.Drawing.Point(313, 173);
            cbUseFilter.Name = "cbUseFilter";
            cbUseFilter.Size = new System.Drawing.Size(143, 19);
            cbUseFilter.TabIndex = 5;
            cbUseFilter.Text = "Use regular expression";
            cbUseFilter.CheckedChanged += cbUseFilter_CheckedChanged;
            // 
            // tbFilter
            // 
            tbFilter.Location = new System.Drawing.Point(12, 26);
            tbFilter.Multiline = true;
            tbFilter.Name = "tbFilter";
            tbFilter.Size = new System.Drawing.Size(217, 141);
            tbFilter.TabIndex = 1;
            // 
            // tbFilterNot
            // 
            tbFilterNot.Location = new System.Drawing.Point(239, 26);
            tbFilterNot.Multiline = true;
            tbFilterNot.Name = "tbFilterNot";
            tbFilterNot.Size = new System.Drawing.Size(217, 141);
            tbFilterNot.TabIndex = 3;
            // 
            // userShape3
            // 
            userShape3.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape3.ForeColor = System.Drawing.Color.Maroon;
            userShape3.Location = new System.Drawing.Point(12, 173);
            userShape3.Margin = new System.Windows.Forms.Padding(0);
            userShape3.Name = "userShape3";
            userShape3.Size = new System.Drawing.Size(298, 19);
            userShape3.TabIndex = 4;
            userShape3.Text = "* Each line: OR condition, Comma in line: AND condition";
            userShape3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            panel1.Controls.Add(btnYes);
            panel1.Controls.Add(btnNo);
            panel1.Controls.Add(btnCancel);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.ForeColor = System.Drawing.Color.FromArgb(88, 115, 144);
            panel1.Location = new System.Drawing.Point(0, 200);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(9);
            panel1.Size = new System.Drawing.Size(468, 46);
            panel1.TabIndex = 1;
            // 
            // btnYes
            // 
            btnYes.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnYes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            btnYes.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnYes.Image = null;
            btnYes.ImagePadding = new System.Windows.Forms.Padding(0);
            btnYes.Location = new System.Drawing.Point(249, 12);
            btnYes.Name = "btnYes";
            btnYes.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            btnYes.Size = new System.Drawing.Size(65, 22);
            btnYes.TabIndex = 0;
            btnYes.Text = "&Apply";
            btnYes.UseFocusCues = true;
            btnYes.Click += btnYes_Click;
            // 
            // btnNo
            // 
            btnNo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            btnNo.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnNo.Image = null;
            btnNo.ImagePadding = new System.Windows.Forms.Padding(0);
            btnNo.Location = new System.Drawing.Point(320, 12);
            btnNo.Name = "btnNo";
            btnNo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            btnNo.Size = new System.Drawing.Size(65, 22);
            btnNo.TabIndex = 1;
            btnNo.Text = "&Unapply";
            btnNo.UseFocusCues = true;
            btnNo.Click += btnNo_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            btnCancel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnCancel.Image = null;
            btnCancel.ImagePadding = new System.Windows.Forms.Padding(0);
            btnCancel.Location = new System.Drawing.Point(391, 12);
            btnCancel.Name = "btnCancel";
            btnCancel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            btnCancel.Size = new System.Drawing.Size(65, 22);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "&Cancel";
            btnCancel.UseFocusCues = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // PanelViewFilter
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            Name = "PanelViewFilter";
            Size = new System.Drawing.Size(468, 246);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox cbUseFilter;
        private System.Windows.Forms.TextBox tbFilter;
        private System.Windows.Forms.TextBox tbFilterNot;
        private UserPanelTrail panel1;
        private UserButtonTrail btnYes;
        private UserButtonTrail btnNo;
        private UserButtonTrail btnCancel;
        private System.Windows.Forms.Panel panel2;
        private UserShape userShape1;
        private UserShape userShape2;
        private System.Windows.Forms.Label userShape3;
    }
}
