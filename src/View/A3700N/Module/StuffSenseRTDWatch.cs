/*
 * Wraps an RTD sense setting as a single display field, Type, with no converter or rule set in its
 * constructor.
 */
using System.ComponentModel;

using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Module
{
	public class StuffSenseRTDWatch : Watchable<LanvoNix.Modbus.A3700N.Module.StuffSenseRTD>
	{
		[DisplayName("Sense Type")]
		public XObject Type { get; set; }

		public StuffSenseRTDWatch()
		{
		}
	}
}
