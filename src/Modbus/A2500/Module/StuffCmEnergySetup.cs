// Typical Module - Energy Counter Operation

using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
	/// <summary>
	/// Holds one feeder's AC and DC energy counters. XmlIgnore keeps the IP address, voltage, model
	/// and feeder type out of XML, so only ModuleID, ModuleType and the counters are serialized.
	/// </summary>
	public class StuffUnitCmEnergySetup : IStuff, IAddress  // @5.2
	{
		[XmlIgnore]	public string IPAddress { get; set; }	// @5.2
		public ushort ModuleID { get; set; }                // @5.2

		public ModuleType ModuleType { get; set; }          // @5.2

		/// <summary>
		/// Hidden from property grids as well as from XML.
		/// </summary>
		[XmlIgnore] [Browsable(false)] public VoltageType ModuleVoltage { get; set; }

		[XmlIgnore] public string Model { get; set; }

		[XmlIgnore] public ModuleFeederType FeederType { get; set; }  // @5.3

		public long AcEnergyPRec { get; set; }
		public long AcEnergyPDel { get; set; }
		public long AcEnergyQ1 { get; set; }
		public long AcEnergyQ2 { get; set; }
		public long AcEnergyQ3 { get; set; }
		public long AcEnergyQ4 { get; set; }
		public long AcEnergyS { get; set; }
		public long DcEnergyRec { get; set; }
		public long DcEnergyDel { get; set; }
		public long DcEnergyRealRec { get; set; }
		public long DcEnergyRealDel { get; set; }
	}

	/// <summary>
	/// Groups three feeders of one module. None of its properties carries XmlIgnore, so an
	/// XmlSerializer writes the IP address, voltage and model here, along with each feeder's
	/// non-ignored members.
	/// </summary>
	public class StuffUnitCmEnergySetupMerged : IStuff                    // @5.2
	{
		public string IPAddress { get; set; }	                                // @5.2
		public ushort ModuleID { get; set; }                                    // @5.2
		public ModuleType ModuleType { get; set; }                              // @5.2
		public VoltageType ModuleVoltage { get; set; }                          // @5.2


		public string Model { get; set; }

		public StuffUnitCmEnergySetup Feeder1 { get; set; }
		public StuffUnitCmEnergySetup Feeder2 { get; set; }
		public StuffUnitCmEnergySetup Feeder3 { get; set; }
	}
}
