/*
 * Fills the aggregation combo box with seven aggregation types, each paired with its display
 * string, and preselects Aggregation1. It then binds the read-only header text boxes and the
 * wiring group label to properties of m_Watch through BizBinding. The start and end times are
 * formatted by m_ProviderUtc.
 */
using System.Linq;
using System.Windows.Forms;

using DR = System.Drawing;
using LS = System.Linq.Expressions;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
	public partial class MeasView
	{
		private void InitializeBindings()
		{
			var datum = new[]
			{
				AggregationType.BaseAggregation,
				AggregationType.Aggregation1,
				AggregationType.Aggregation2,
				AggregationType.Aggregation3,
				AggregationType.Aggregation4,
				AggregationType.Aggregation5,
				AggregationType.Aggregation6,
			}.Select(f => new { Display = f.ToDisplayString(" "), Value = f }).FirstOrDefault(); // para-optimize for sake of GUI initialization

			cboAggr.InitializeNormal(DR.StringAlignment.Center, 0);
			// DisplayMember and ValueMember are set before DataSource so the anonymous items show
			// their Display text and yield their Value when bound.
			cboAggr.DisplayMember = "Display";
			cboAggr.ValueMember = "Value";
			cboAggr.DataSource =
			new[]
			{
				AggregationType.BaseAggregation,
				AggregationType.Aggregation1,
				AggregationType.Aggregation2,
				AggregationType.Aggregation3,
				AggregationType.Aggregation4,
				AggregationType.Aggregation5,
				AggregationType.Aggregation6,
			}.Select(f => new { Display = f.ToDisplayString(" "), Value = f })
			.ToList();
			// InitializeComponent has already wired SelectedIndexChanged, so binding the list and
			// then this selection both write m_LastAggr, which ends as Aggregation1.
			cboAggr.SelectedValue = AggregationType.Aggregation1;

			BizBinding.AddBindings<UserTextBox, AggregationType, string>(m_Watch.Aggregation, f => f.Text, utbAggr, f => f.ToDisplayString(" "));
			BizBinding.AddBindings<UserTextBox>(m_Watch.FetchedIndex, f => f.Text, utbIndex, default(IParseProvider));
			// The start and end times go through m_ProviderUtc, whose Converter is replaced after
			// each completed refresh.
			BizBinding.AddBindings<UserTextBox>(m_Watch.StartUtc, f => f.Text, utbStime, m_ProviderUtc);
			BizBinding.AddBindings<UserTextBox>(m_Watch.EndUtc, f => f.Text, utbEtime, m_ProviderUtc);

			BizBinding.AddBindings<UserGroupLabel>(m_Watch.ModuleWiring, f => f.Text, usTitleWiring, _ConstantsMeas.ConvWiring);
		}
	}
}
