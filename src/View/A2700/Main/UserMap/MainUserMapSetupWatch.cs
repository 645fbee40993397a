/*
 * Declares a Watchable over StuffMainUserMapInfo with twelve XObject properties, six for registers
 * and six for coils, each set naming validity, count, version, page, length and address. The class
 * has only these settable properties and adds no logic.
 */
using System.Windows.Forms;


using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Main.UserMap;

namespace LanvoNix.View.A2700.Main.UserMap
{
	public class MainUserMapSetupWatch : Watchable<StuffMainUserMapInfo>
	{
		public XObject MapRegisterValidity { get; set; }
		public XObject MapRegisterCount { get; set; }
		public XObject MapRegisterVersion { get; set; }
		public XObject MapRegisterPage { get; set; }
		public XObject MapRegisterLength { get; set; }
		public XObject MapRegisterAddress { get; set; }
		public XObject MapCoilValidity { get; set; }
		public XObject MapCoilCount { get; set; }
		public XObject MapCoilVersion { get; set; }
		public XObject MapCoilPage { get; set; }
		public XObject MapCoilLength { get; set; }
		public XObject MapCoilAddress { get; set; }
	}
}
