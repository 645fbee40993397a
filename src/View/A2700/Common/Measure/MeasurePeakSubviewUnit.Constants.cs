/*
 * Holds composite format strings for maximum and minimum temperature labels, each taking one
 * argument.
 */
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Common.Measure
{
	public partial class MeasurePeakSubviewUnit : UserControl
	{
		/// <summary>
		/// String.Format puts {0} after the degree sign, so "C" gives "Temperature Max [°C]".
		/// </summary>
		public static readonly string FORMAT_TEMPERATURE_MAX = "Temperature Max [°{0}]";

		public static readonly string FORMAT_TEMPERATURE_MIN = "Temperature Min [°{0}]";
	}
}
