/*
 * Shows peak measurements in a user control that can switch between a full panel and a compact
 * summary panel. Apply takes a measurement record, stores its module ID, fills in the titles and
 * temperature-unit labels, and passes the record to _watch, which supplies the Max and Min values
 * the summary labels bind to. AlterSummary sets every summary flag from one InnerSummaryType and
 * rebinds all four summary labels. Each toggle click flips one flag and rebinds only its own
 * label. DoShrink swaps the panels according to _shrinking and then raises ShrinkingChanged.
 */
using System;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.A3700N.Measure;
using LanvoNix.View.A3700N.Measure.Peak;
using StuffMeasPeakMain = LanvoNix.Modbus.A3500E.Measure.Peak.StuffMeasPeakMain;
using InnerSummaryType = LanvoNix.View.A3700N.Measure.Peak.InnerSummaryType;


namespace LanvoNix.View.A3500E.Measure.Peak
{
	public partial class MeasMainSubviewPeak2 :
		UserControl,
		IMeasSubviewPeak
	{
		public void Apply(StuffMeasPeak data, DaldadexType alias = DaldadexType.A3700N)
		{
			var dr = data as StuffMeasPeakMain;
			// Any record that is not a StuffMeasPeakMain, including null, gets ushort.MaxValue as
			// its module ID.
			ModuleID = (dr == null) ? ushort.MaxValue : dr.ModuleID;

			// Apply Title.
			var ti = _ConstantsMeas.GetTitle(data, alias);
			// A blank or whitespace-only title leaves the previous header text unchanged.
			if (!string.IsNullOrWhiteSpace(ti))
			{
				this.usTopMax.Text = ti;
				this.usTopMin.Text = ti;
			}
			if (dr != null)
			{
				// A Unit value of 0 shows Celsius, and any other value shows Fahrenheit.
				var ss = ((ushort)dr.Unit == 0) ? "Temperature [°C]" : "Temperature [°F]";
				this.ulTemp_Max.Text = ss;
				this.ulTemp_Min.Text = ss;
			}

			// Passes the cast record, which is null for other record types, to _watch, the object
			// the summary bindings read from.
			_watch.ApplyChanges(dr);
		}

		public void Assign(string ipAddr)
		{
			// do nothing.
		}

		#region Props for Summary

		// Let summary table be operated with a view button.
		public void AlterSummary(InnerSummaryType type)
		{
			// Phase chooses line-to-neutral over line-to-line. Maximum drives all four max/min
			// choices, so after this call they all match. For example, Phase|Maximum shows the L-N
			// voltage maximum plus the maximum frequency, current and power.
			_isVoltageLN = type.HasFlag(InnerSummaryType.Phase);
			_isVoltageMax = type.HasFlag(InnerSummaryType.Maximum);
			AlterBindingSummaryVoltage(_isVoltageLN, _isVoltageMax);

			_isFreqMax = type.HasFlag(InnerSummaryType.Maximum);
			AlterBindingSummaryFreq(_isFreqMax);

			_isMaxI = type.HasFlag(InnerSummaryType.Maximum);
			AlterBindingSummaryCurrent(_isMaxI);

			_isMaxP = type.HasFlag(InnerSummaryType.Maximum);
			AlterBindingSummaryPower(_isMaxP);
		}

		/// <summary>
		/// The max/min flag picks the colours from the matching voltage title band and picks which
		/// pair of averages to use. The L-N flag then picks the member within that pair.
		/// </summary>
		void AlterBindingSummaryVoltage(bool isVoltageLN, bool isVoltageMax)
		{
			XObject binding = null;

			if (isVoltageMax)
			{
				this.usAlterV2.Text = "Max";
				this.usSummaryVoltage.BackColor = usTitleVLL_Max.BandColor;
				this.usSummaryVoltage.ForeColor = usTitleVLL_Max.ForeColorTitle;
				this.usAlterV1.Text = isVoltageLN ? "L-N" : "L-L";
				binding = isVoltageLN ? _watch.VLNAverage_Max : _watch.VLLAverage_Max;
			}
			else
			{
				this.usAlterV2.Text = "Min";
				this.usSummaryVoltage.BackColor = usTitleVLL_Min.BandColor;
				this.usSummaryVoltage.ForeColor = usTitleVLL_Min.ForeColorTitle;
				this.usAlterV1.Text = isVoltageLN ? "L-N" : "L-L";
				binding = isVoltageLN ? _watch.VLNAverage_Min : _watch.VLLAverage_Min;
			}

			// When the chosen _watch member is null, no binding is added and the label keeps its
			// earlier binding.
			if (binding != null) BizBinding.AddBindings(binding, f => f.Text, usbVAverage);
		}

		void AlterBindingSummaryFreq(bool isMaxFreq)
		{
			XObject binding = null;

			if (isMaxFreq)
			{
				this.usAlterFreq.Text = "Max";
				// Frequency reuses the voltage title colours because it has no title band of its
				// own.
				this.usSummaryFreq.BackColor = usTitleVLL_Max.BandColor;
				this.usSummaryFreq.ForeColor = usTitleVLL_Max.ForeColorTitle;
				binding = _watch.Frequency_Max;
			}
			else
			{
				this.usAlterFreq.Text = "Min";
				this.usSummaryFreq.BackColor = usTitleVLL_Min.BandColor;
				this.usSummaryFreq.ForeColor = usTitleVLL_Min.ForeColorTitle;
				binding = _watch.Frequency_Min;
			}

			if (binding != null) BizBinding.AddBindings(binding, f => f.Text, usbFreq);
		}

		void AlterBindingSummaryCurrent(bool isMaxI)
		{
			XObject binding = null;

			if (isMaxI)
			{
				this.usAlterI.Text = "Max";
				this.usSummaryCurrent.BackColor = usTitleCurrent_Max.BandColor;
				this.usSummaryCurrent.ForeColor = usTitleCurrent_Max.ForeColorTitle;
				binding = _watch.IAverage_Max;
			}
			else
			{
				this.usAlterI.Text = "Min";
				this.usSummaryCurrent.BackColor = usTitleCurrent_Min.BandColor;
				this.usSummaryCurrent.ForeColor = usTitleCurrent_Min.ForeColorTitle;
				binding = _watch.IAverage_Min;
			}

			if (binding != null) BizBinding.AddBindings(binding, f => f.Text, usbIAverage);
		}

		void AlterBindingSummaryPower(bool isMaxP)
		{
			XObject binding = null;

			if (isMaxP)
			{
				this.usAlterP.Text = "Max";
				// Power reuses the current title colours.
				this.usSummaryPower.BackColor = usTitleCurrent_Max.BandColor;
				this.usSummaryPower.ForeColor = usTitleCurrent_Max.ForeColorTitle;
				binding = _watch.PTotalForSummary_Max;
			}
			else
			{
				this.usAlterP.Text = "Min";
				this.usSummaryPower.BackColor = usTitleCurrent_Min.BandColor;
				this.usSummaryPower.ForeColor = usTitleCurrent_Min.ForeColorTitle;
				binding = _watch.PTotalForSummary_Min;
			}

			if (binding != null) BizBinding.AddBindings(binding, f => f.Text, usbPTotal);
		}

		#endregion

		/// <summary>
		/// The panel being hidden is docked to the bottom, and the panel being shown fills the
		/// control.
		/// </summary>
		void DoShrink()
		{
			if (_shrinking)
			{
				pMain.Visible = false;
				pMain.Dock = DockStyle.Bottom;
				pSummary.Dock = DockStyle.Fill;
				pSummary.Visible = true;
				// The height is the panel height plus the vertical padding. For example, a
				// _hSummary of 40 with a padding of 3 at top and bottom gives 46.
				this.Height = _hSummary + this.Padding.Vertical;
				this.Margin = new Padding(0, 0, 0, 5);
			}
			else
			{
				pSummary.Visible = false;
				pSummary.Dock = DockStyle.Bottom;
				pMain.Dock = DockStyle.Fill;
				pMain.Visible = true;
				this.Height = _hMain + this.Padding.Vertical;
				this.Margin = new Padding(0, 0, 0, 5);
			}

			// Raised after every swap so that listeners can rearrange around the new height.
			if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
		}

		#region << Components Event Handling >>

		private void ubMaximize_Click(object sender, EventArgs e)
		{
			Shrinking = false;
		}

		private void ubMinimize_Click(object sender, EventArgs e)
		{
			Shrinking = true;
		}

		/// <summary>
		/// A left double-click on the full header collapses the control, and the summary header's
		/// double-click below expands it again.
		/// </summary>
		private void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) Shrinking = true;
		}

		private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) Shrinking = false;
		}

		private void usAlterV1_Click(object sender, EventArgs e)
		{
			// A toggle changes only this flag, so after a click the summary flags can differ from
			// what AlterSummary last set.
			_isVoltageLN = !_isVoltageLN;
			AlterBindingSummaryVoltage(_isVoltageLN, _isVoltageMax);
		}

		private void usAlterV2_Click(object sender, EventArgs e)
		{
			_isVoltageMax = !_isVoltageMax;
			AlterBindingSummaryVoltage(_isVoltageLN, _isVoltageMax);
		}

		private void usAlterFreq_Click(object sender, EventArgs e)
		{
			_isFreqMax = !_isFreqMax;
			AlterBindingSummaryFreq(_isFreqMax);
		}

		private void usAlterI_Click(object sender, EventArgs e)
		{
			_isMaxI = !_isMaxI;
			AlterBindingSummaryCurrent(_isMaxI);
		}

		private void usAlterP_Click(object sender, EventArgs e)
		{
			_isMaxP = !_isMaxP;
			AlterBindingSummaryPower(_isMaxP);
		}

		private void ubClose_Click(object sender, EventArgs e)
		{
			// Both close buttons only hide the control, so its state and bindings remain for when
			// it is shown again.
			this.Visible = false;
		}

		private void ubCloseAlter_Click(object sender, EventArgs e)
		{
			this.Visible = false;
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			// components is only disposed during an explicit Dispose, not during finalization.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
