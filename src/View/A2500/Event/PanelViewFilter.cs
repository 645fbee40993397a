/*
 * Builds a string predicate from the user's filter input and hands it to the FilterMethod
 * callback. Apply builds the predicate either from one regular expression or from include and
 * exclude pattern lines, and stores it in LastFilter. Unapply, Cancel and the destruction of the
 * handle all clear LastFilter and pass an accept-all predicate. FilterMethod is called without a
 * null check, so it must be assigned before any of these paths run.
 */
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Event
{
	[ToolboxItem(false)]
	public class PanelViewFilter : UserControl, IPopupSupport
	{
		public PanelViewFilter()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Null whenever no filter is in effect; otherwise it holds the same delegate last passed
		/// to FilterMethod.
		/// </summary>
		private Func<string, bool> _lastFilter = null;
		public Func<string, bool> LastFilter { get { return _lastFilter; } }
		public Action<Func<string, bool>> FilterMethod;

		private UserPanelTrail panel1;
		private UserButtonTrail btnYes;
		private UserButtonTrail btnNo;
		private UserButtonTrail btnCancel;
		private Panel panel2;
		private CheckBox cbUseFilter;
		private TextBox tbFilter;
		private TextBox tbFilterNot;
		private UserShape userShape1;
		private UserShape userShape2;
		private Label userShape3;
		private IContainer components = null;

		protected override void OnHandleDestroyed(EventArgs e)
		{
			_lastFilter = null;
			// The consumer is reset to accept-all when the control goes away, so it does not keep
			// filtering after the popup closes.
			FilterMethod(src => true);
			base.OnHandleDestroyed(e);
		}

		private void btnYes_Click(object sender, EventArgs e)
		{
			string filter = tbFilter.Text;
			if (cbUseFilter.Checked)
			{
				// An invalid pattern is reported here, before the current filter is replaced.
				Regex regex;
				try { regex = new Regex(filter); }
				catch (ArgumentException ex)
				{
					MessageBox.Show(ex.Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				Func<string, bool> method = src =>
				{
					// An exception thrown while matching, such as a match timeout, lets the item
					// through instead of hiding it.
					try { return regex.IsMatch(src); }
					catch { return true; }
				};
				_lastFilter = method;
				FilterMethod(method);
			}
			else
			{
				// Each non-blank line becomes a group of comma-separated terms, and a group
				// matches when all of its terms occur. Pieces are not trimmed, so "a, b" requires
				// both "a" and " b", the second with its leading space.
				List<List<string>> itemOk = tbFilter.Lines.Select(f => f.Trim()).Where(f => !string.IsNullOrWhiteSpace(f)).Select(f => f.Split(new[] {','}, StringSplitOptions.RemoveEmptyEntries).Where(g => !string.IsNullOrWhiteSpace(g)).ToList()).ToList();
				List<List<string>> itemNg = tbFilterNot.Lines.Select(f => f.Trim()).Where(f => !string.IsNullOrWhiteSpace(f)).Select(f => f.Split(new[] {','}, StringSplitOptions.RemoveEmptyEntries).Where(g => !string.IsNullOrWhiteSpace(g)).ToList()).ToList();
				Func<string, bool> method = src =>
				{
					bool okMatch = itemOk.Any(item => item.All(src.Contains));
					bool ngMatch = itemNg.Any(item => item.All(src.Contains));
					// An empty list places no constraint. For example, with no include lines and
					// the exclude line "x", any string without "x" passes.
					return (itemOk.Count <= 0 || okMatch) && (itemNg.Count <= 0 || !ngMatch);
				};
				_lastFilter = method;
				FilterMethod(method);
			}
		}

		private void btnNo_Click(object sender, EventArgs e)
		{
			_lastFilter = null;
			FilterMethod(src => true);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			_lastFilter = null;
			FilterMethod(src => true);
			if (ParentForm != null) ParentForm.Close();
		}

		private void cbUseFilter_CheckedChanged(object sender, EventArgs e)
		{
			if (cbUseFilter.Checked)
			{
				tbFilter.Width = 444;
				userShape2.Visible = false;
				userShape3.Visible = false;
				tbFilterNot.Visible = false;
			}
			else
			{
				// This yields 217, the designer width of each box, so the two boxes sit side by
				// side with a 10-pixel gap.
				tbFilter.Width = (444 - 10) / 2;
				userShape2.Visible = true;
				userShape3.Visible = true;
				tbFilterNot.Visible = true;
			}
		}

		public string Title { get { return "Contents Filter"; } }

		public bool Resizable { get { return false; } }

		public bool IgnoreEscape { get { return false; } }

		public void DoPrerequisites() { }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			panel2 = new Panel();
			userShape2 = new UserShape();
			userShape1 = new UserShape();
			cbUseFilter = new CheckBox();
			tbFilter = new TextBox();
			tbFilterNot = new TextBox();
			userShape3 = new Label();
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
			panel2.Dock = DockStyle.Fill;
			panel2.Location = new Point(0, 0);
			panel2.Name = "panel2";
			panel2.Padding = new Padding(5);
			panel2.Size = new Size(468, 200);
			panel2.TabIndex = 2;
			// 
			// userShape2
			// 
			userShape2.Alignment = StringAlignment.Near;
			userShape2.AllowNarrowSetWidth = true;
			userShape2.CustomObject = null;
			userShape2.Location = new Point(239, 10);
			userShape2.Margin = new Padding(3, 1, 3, 1);
			userShape2.Name = "userShape2";
			userShape2.Offset = new Point(1, 0);
			userShape2.Shape = UserShape.ShapeType.LabelEmptyBackColor;
			userShape2.Size = new Size(88, 15);
			userShape2.TabIndex = 7;
			userShape2.Text = "Exclued Patterns";
			// 
			// userShape1
			// 
			userShape1.Alignment = StringAlignment.Near;
			userShape1.AllowNarrowSetWidth = true;
			userShape1.CustomObject = null;
			userShape1.Location = new Point(12, 10);
			userShape1.Margin = new Padding(3, 1, 3, 1);
			userShape1.Name = "userShape1";
			userShape1.Offset = new Point(1, 0);
			userShape1.Shape = UserShape.ShapeType.LabelEmptyBackColor;
			userShape1.Size = new Size(88, 15);
			userShape1.TabIndex = 7;
			userShape1.Text = "Include Patterns";
			// 
			// cbUseFilter
			// 
			cbUseFilter.Location = new Point(313, 173);
			cbUseFilter.Name = "cbUseFilter";
			cbUseFilter.Size = new Size(143, 19);
			cbUseFilter.TabIndex = 1;
			cbUseFilter.Text = "Use regular expression";
			cbUseFilter.CheckedChanged += new EventHandler(cbUseFilter_CheckedChanged);
			// 
			// tbFilter
			// 
			tbFilter.Location = new Point(12, 26);
			tbFilter.Multiline = true;
			tbFilter.Name = "tbFilter";
			tbFilter.Size = new Size(217, 141);
			tbFilter.TabIndex = 0;
			// 
			// tbFilterNot
			// 
			tbFilterNot.Location = new Point(239, 26);
			tbFilterNot.Multiline = true;
			tbFilterNot.Name = "tbFilterNot";
			tbFilterNot.Size = new Size(217, 141);
			tbFilterNot.TabIndex = 0;
			// 
			// userShape3
			// 
			userShape3.Font = new Font("Segoe UI", 8f);
			userShape3.ForeColor = Color.Maroon;
			userShape3.Location = new Point(12, 173);
			userShape3.Margin = new Padding(0);
			userShape3.Name = "userShape3";
			userShape3.Size = new Size(298, 19);
			userShape3.TabIndex = 7;
			userShape3.Text = "* Each line: OR condition, Comma in line: AND condition";
			userShape3.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			panel1.Controls.Add(btnYes);
			panel1.Controls.Add(btnNo);
			panel1.Controls.Add(btnCancel);
			panel1.Dock = DockStyle.Bottom;
			panel1.ForeColor = Color.FromArgb(88, 115, 144);
			panel1.Location = new Point(0, 200);
			panel1.Name = "panel1";
			panel1.Padding = new Padding(9);
			panel1.Size = new Size(468, 46);
			panel1.TabIndex = 1;
			// 
			// btnYes
			// 
			btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnYes.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			btnYes.ForeColor = Color.FromArgb(255, 255, 255);
			btnYes.Image = null;
			btnYes.ImagePadding = new Padding(0);
			btnYes.Location = new Point(249, 12);
			btnYes.Name = "btnYes";
			btnYes.Padding = new Padding(0, 0, 0, 2);
			btnYes.Size = new Size(65, 22);
			btnYes.TabIndex = 0;
			btnYes.Text = "&Apply";
			btnYes.UseFocusCues = true;
			btnYes.Click += new EventHandler(btnYes_Click);
			// 
			// btnNo
			// 
			btnNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnNo.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			btnNo.ForeColor = Color.FromArgb(255, 255, 255);
			btnNo.Image = null;
			btnNo.ImagePadding = new Padding(0);
			btnNo.Location = new Point(320, 12);
			btnNo.Name = "btnNo";
			btnNo.Padding = new Padding(0, 0, 0, 2);
			btnNo.Size = new Size(65, 22);
			btnNo.TabIndex = 1;
			btnNo.Text = "&Unapply";
			btnNo.UseFocusCues = true;
			btnNo.Click += new EventHandler(btnNo_Click);
			// 
			// btnCancel
			// 
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			btnCancel.ForeColor = Color.FromArgb(255, 255, 255);
			btnCancel.Image = null;
			btnCancel.ImagePadding = new Padding(0);
			btnCancel.Location = new Point(391, 12);
			btnCancel.Name = "btnCancel";
			btnCancel.Padding = new Padding(0, 0, 0, 2);
			btnCancel.Size = new Size(65, 22);
			btnCancel.TabIndex = 2;
			btnCancel.Text = "&Cancel";
			btnCancel.UseFocusCues = true;
			btnCancel.Click += new EventHandler(btnCancel_Click);
			// 
			// PanelViewFilter
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.FromArgb(235, 240, 247);
			Controls.Add(panel2);
			Controls.Add(panel1);
			Font = new Font("Segoe UI", 9f);
			ForeColor = Color.FromArgb(34, 41, 59);
			Name = "PanelViewFilter";
			Size = new Size(468, 246);
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			panel1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
