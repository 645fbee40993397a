using LanvoNix.Presentation;
using LanvoNix.Util;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A3700
{
	partial class PanelRetry
	{
		private Panel panel2;
		private Panel panel3;
		private DataGridView dvChanges;
		private Label lMessage;
		private DataGridViewTextBoxColumn col1;
		private DataGridViewTextBoxColumn col2;
		private DataGridViewTextBoxColumn col3;
		private DataGridViewTextBoxColumn col4;
		private DataGridViewTextBoxColumn col5;
		private DataGridViewTextBoxColumn Column5;
		private UserPanelTrail panel1;
		private UserButtonTrail btnCopyToClipboard;
		private UserButtonTrail btnYes;
		private UserButtonTrail btnNo;
		private UserButtonTrail btnCancel;

		/////////////////////////////////////////////////////////////////////////
		//	methods

		private void InitializeComponent()
		{
			panel2 = new System.Windows.Forms.Panel();
			panel3 = new System.Windows.Forms.Panel();
			dvChanges = new System.Windows.Forms.DataGridView();
			col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			lMessage = new System.Windows.Forms.Label();
			panel1 = new UserPanelTrail();
			btnCopyToClipboard = new UserButtonTrail();
			btnYes = new UserButtonTrail();
			btnNo = new UserButtonTrail();
			btnCancel = new UserButtonTrail();
			panel2.SuspendLayout();
			panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dvChanges).BeginInit();
			panel1.SuspendLayout();
			SuspendLayout();

			panel2.BackColor = System.Drawing.SystemColors.Window;
			panel2.Controls.Add(panel3);
			panel2.Controls.Add(lMessage);
			panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			panel2.Location = new System.Drawing.Point(0, 0);
			panel2.Name = "panel2";
			panel2.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);
			panel2.Size = new System.Drawing.Size(509, 550);
			panel2.TabIndex = 1;

			panel3.BackColor = System.Drawing.SystemColors.AppWorkspace;
			panel3.Controls.Add(dvChanges);
			panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			panel3.Font = new System.Drawing.Font("Segoe UI", 8F);
			panel3.Location = new System.Drawing.Point(10, 57);
			panel3.Name = "panel3";
			panel3.Padding = new System.Windows.Forms.Padding(1);
			panel3.Size = new System.Drawing.Size(489, 483);
			panel3.TabIndex = 1;

			dvChanges.AllowUserToAddRows = false;
			dvChanges.AllowUserToDeleteRows = false;
			dvChanges.BackgroundColor = System.Drawing.SystemColors.Window;
			dvChanges.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dvChanges.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dvChanges.ColumnHeadersHeight = 30;
			dvChanges.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dvChanges.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { col1, col2, col3, col4, col5, Column5 });
			dvChanges.Dock = System.Windows.Forms.DockStyle.Fill;
			dvChanges.Location = new System.Drawing.Point(1, 1);
			dvChanges.Name = "dvChanges";
			dvChanges.ReadOnly = true;
			dvChanges.RowHeadersVisible = false;
			dvChanges.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dvChanges.RowTemplate.Height = 25;
			dvChanges.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			dvChanges.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dvChanges.Size = new System.Drawing.Size(487, 481);
			dvChanges.TabIndex = 0;

			col1.HeaderText = "IP address 1";
			col1.Name = "col1";
			col1.ReadOnly = true;
			col1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			col1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			col1.Width = 85;

			col2.HeaderText = "IP address 2";
			col2.Name = "col2";
			col2.ReadOnly = true;
			col2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			col2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			col2.Width = 85;

			col3.HeaderText = "IP address 3";
			col3.Name = "col3";
			col3.ReadOnly = true;
			col3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			col3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			col3.Width = 85;

			col4.HeaderText = "IP address 4";
			col4.Name = "col4";
			col4.ReadOnly = true;
			col4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			col4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			col4.Width = 85;

			col5.HeaderText = "IP address 5";
			col5.Name = "col5";
			col5.ReadOnly = true;
			col5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			col5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			col5.Width = 85;

			Column5.HeaderText = "#";
			Column5.Name = "Column5";
			Column5.ReadOnly = true;
			Column5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Column5.Width = 45;

			lMessage.Dock = System.Windows.Forms.DockStyle.Top;
			lMessage.Font = new System.Drawing.Font("Segoe UI", 10F);
			lMessage.Location = new System.Drawing.Point(10, 3);
			lMessage.Margin = new System.Windows.Forms.Padding(3);
			lMessage.Name = "lMessage";
			lMessage.Size = new System.Drawing.Size(489, 54);
			lMessage.TabIndex = 0;
			lMessage.Text = "Unable to apply changes from the following devices.\r\nAre you sure you want to retry this operation?";
			lMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			panel1.Controls.Add(btnCopyToClipboard);
			panel1.Controls.Add(btnYes);
			panel1.Controls.Add(btnNo);
			panel1.Controls.Add(btnCancel);
			panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			panel1.Font = new System.Drawing.Font("Segoe UI", 9F);
			panel1.ForeColor = System.Drawing.Color.FromArgb(88, 115, 144);
			panel1.Location = new System.Drawing.Point(0, 550);
			panel1.Name = "panel1";
			panel1.Padding = new System.Windows.Forms.Padding(9);
			panel1.Size = new System.Drawing.Size(509, 49);
			panel1.TabIndex = 0;

			btnCopyToClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			btnCopyToClipboard.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			btnCopyToClipboard.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			btnCopyToClipboard.Image = null;
			btnCopyToClipboard.ImagePadding = new System.Windows.Forms.Padding(0);
			btnCopyToClipboard.Location = new System.Drawing.Point(12, 12);
			btnCopyToClipboard.Name = "btnCopyToClipboard";
			btnCopyToClipboard.Size = new System.Drawing.Size(115, 25);
			btnCopyToClipboard.TabIndex = 3;
			btnCopyToClipboard.Text = "Copy to clipboar&d";
			btnCopyToClipboard.UseFocusCues = true;
			btnCopyToClipboard.Click += new System.EventHandler(btnCopyToClipboard_Click);

			btnYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnYes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			btnYes.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			btnYes.Image = null;
			btnYes.ImagePadding = new System.Windows.Forms.Padding(0);
			btnYes.Location = new System.Drawing.Point(260, 12);
			btnYes.Name = "btnYes";
			btnYes.Size = new System.Drawing.Size(75, 25);
			btnYes.TabIndex = 0;
			btnYes.Text = "&Yes";
			btnYes.UseFocusCues = true;
			btnYes.Click += new System.EventHandler(btnYes_Click);

			btnNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			btnNo.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			btnNo.Image = null;
			btnNo.ImagePadding = new System.Windows.Forms.Padding(0);
			btnNo.Location = new System.Drawing.Point(341, 12);
			btnNo.Name = "btnNo";
			btnNo.Size = new System.Drawing.Size(75, 25);
			btnNo.TabIndex = 1;
			btnNo.Text = "&No";
			btnNo.UseFocusCues = true;
			btnNo.Click += new System.EventHandler(btnNo_Click);

			btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			btnCancel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			btnCancel.Image = null;
			btnCancel.ImagePadding = new System.Windows.Forms.Padding(0);
			btnCancel.Location = new System.Drawing.Point(422, 12);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 25);
			btnCancel.TabIndex = 2;
			btnCancel.Text = "&Cancel";
			btnCancel.UseFocusCues = true;
			btnCancel.Click += new System.EventHandler(btnCancel_Click);

			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(panel2);
			Controls.Add(panel1);
			Font = new System.Drawing.Font("Segoe UI", 9F);
			Name = "PanelRetry";
			Size = new System.Drawing.Size(509, 599);

			panel2.ResumeLayout(false);
			panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dvChanges).EndInit();
			panel1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
