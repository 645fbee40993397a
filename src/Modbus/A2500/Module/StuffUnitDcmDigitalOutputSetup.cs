// Typical Module - Digital Output Setup

using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
	public class StuffUnitDcmDigitalOutputSetup : IStuff, IAddress
	{
		// 화면 출력용
		[XmlIgnore]
		[Browsable(false)]
		public string IPAddress { get; set; }
		public ushort ModuleID { get; set; }

		/// <summary>
		/// Fixed to DCM; the empty setter lets assignments and deserialization pass without
		/// changing the value.
		/// </summary>
		[XmlIgnore]  [Browsable(false)]
		public ModuleType ModuleType { get { return ModuleType.DCM; } set {} }

		/// <summary>
		/// Model is for display only and is kept out of XML.
		/// </summary>
		[XmlIgnore]  public string Model { get; set; }

		/// <summary>
		/// The Section tags match GetBlocksWriteSmart: DOSetup properties travel in the brick at
		/// register 6601, and DOControl travels in the single register at 6621.
		/// </summary>
		[Section(SectionType.ModuleDcm_DOSetup)] public ModuleDOPolarity Polarity { get; set; }
		[Section(SectionType.ModuleDcm_DOSetup)] public ModuleDOMode Mode { get; set; }
		[Section(SectionType.ModuleDcm_DOSetup)] public ushort Period { get; set; }
		[Section(SectionType.ModuleDcm_DOSetup)] public ushort OnTime { get; set; }
		[Section(SectionType.ModuleDcm_DOSetup)] public ushort HoldTime { get; set; }
		[Section(SectionType.ModuleDcm_DOSetup)] public ModuleDOHoldMode HoldMode { get; set; }

		[Section(SectionType.ModuleDcm_DOControl)] public ModuleDOControl DOControl { get; set; }

	}
}
