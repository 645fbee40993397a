// Typical Module - Energy Counter Operation

using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
	/// <summary>
	/// Holds four DC energy counters. Only ModuleID and the counters reach XML, since IPAddress,
	/// ModuleType and Model are ignored.
	/// </summary>
	public class StuffUnitDcmEnergySetup : IStuff, IAddress
	{
		// 화면 출력용
		[XmlIgnore]
		[Browsable(false)]
		public string IPAddress { get; set; }
		public ushort ModuleID { get; set; }

		/// <summary>
		/// Always DCM; assigned values are discarded.
		/// </summary>
		[XmlIgnore]  [Browsable(false)]
		public ModuleType ModuleType { get { return ModuleType.DCM; } set {} }

		[XmlIgnore]  public string Model { get; set; }

		public long DcEnergyRec { get; set; }
		public long DcEnergyDel { get; set; }
		public long DcEnergyRealRec{ get; set; }
		public long DcEnergyRealDel{ get; set; }

	}
}
