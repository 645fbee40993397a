/*
 * Shows a batch result's failures in a read-only grid, five sorted entries per row with a running
 * count in the last column, and turns Yes, No and Cancel into the hosting form's DialogResult. Set
 * BatchResult and the default button before the host calls DoPrerequisites, which focuses the
 * chosen button and fills the grid only when BatchResult is non-null. The copy button puts every
 * failure on the clipboard, one per line.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Util;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A3700
{
	public partial class PanelRetry : UserControl, IPopupSupport
	{
		//	field constants
		private const int DELTA = 20;

		//	fields
		MessageBoxDefaultButton _defaultButton = MessageBoxDefaultButton.Button1;
		IContainer components = null;

		//	properties
		public XBatchResult BatchResult { get; set; }

		/////////////////////////////////////////////////////////////////////////
		//	constructors

		public PanelRetry()
		{
			InitializeComponent();
			dvChanges.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
		}

		/////////////////////////////////////////////////////////////////////////
		//	public methods

		public void SetDefaultButton(MessageBoxDefaultButton defaultButton)
		{
			_defaultButton = defaultButton;
		}

		/////////////////////////////////////////////////////////////////////////
		//	private methods

		void Fill()
		{
			var dv = dvChanges;
			var allFails = BatchResult.Fail.OrderBy(f => f, _comparer);
			// Rounds the row count up: 12 failures give 12 / 5 = 2, plus 1 for the remainder, so 3
			// rows.
			var total = BatchResult.Fail.Count / 5 + ((BatchResult.Fail.Count % 5) > 0 ? 1 : 0);

			var rows = Enumerable.Range(0, total)
				.Select((f) => allFails.Skip(f * 5).Take(5))
				.ToList();

			for(var x=0; x<rows.Count; x++)
			{
				var row = rows[x];
				// ElementAtOrDefault pads a short last row with empty cells, and the last value
				// counts entries so far, so the third row of 12 shows 2 * 5 + 2 = 12.
				var values = new object[] { row.ElementAtOrDefault(0), row.ElementAtOrDefault(1), row.ElementAtOrDefault(2), row.ElementAtOrDefault(3), row.ElementAtOrDefault(4), (x * 5) + row.Count() };

				// Existing rows are overwritten and only missing ones are added, and the loop
				// below drops leftovers, so a refill with fewer failures shrinks the grid.
				if(dv.Rows.Count <= x) dv.Rows.Add(CreateResultRow(dv, values));
				else dv.Rows[x].SetValues(values);
			}
			while(dv.Rows.Count > rows.Count) dv.Rows.RemoveAt(dv.Rows.Count - 1);
		}

		DataGridViewRow CreateResultRow(DataGridView dv, params object[] values)
		{
			var r1 = new DataGridViewRow();
			// Cells are built from the grid's columns, so the six values line up with them.
			r1.CreateCells(dv);
			r1.SetValues(values);
			r1.Resizable = DataGridViewTriState.False;
			return r1;
		}

		void btnYes_Click(object sender, EventArgs e)
		{
			if(this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.Yes;
		}
		void btnNo_Click(object sender, EventArgs e)
		{
			if(this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.No;
		}
		void btnCancel_Click(object sender, EventArgs e)
		{
			if(this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.Cancel;
		}
		void btnCopyToClipboard_Click(object sender, EventArgs e)
		{
			// Joins the failures in Fail's own order, not in the sorted order the grid shows.
			var text = BatchResult.Fail.Aggregate((f, g) => f + Environment.NewLine + g);
			Clipboard.SetText(text);
			MessageBox2.Show("Successfully copied to clipboard.", "Copy to clipboard", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, null);
		}

		/////////////////////////////////////////////////////////////////////////
		//	IPopupSupport members

		public string Title { get { return "Retry : Apply Changes"; } }
		public bool Resizable { get { return false; } }
		public bool IgnoreEscape { get { return false; } }
		public void DoPrerequisites()
		{
			// Maps Button1, Button2 and Button3 to Yes, No and Cancel, and any other value leaves
			// focus where it is.
			switch(_defaultButton)
			{
				case MessageBoxDefaultButton.Button1: btnYes.Focus(); break;
				case MessageBoxDefaultButton.Button2: btnNo.Focus(); break;
				case MessageBoxDefaultButton.Button3: btnCancel.Focus(); break;
			}
			if(BatchResult != null) Fill();
		}

		/////////////////////////////////////////////////////////////////////////
		//	methods

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/////////////////////////////////////////////////////////////////////////

		static ComparerIPAddress _comparer = new ComparerIPAddress();
	}
}
