// system setup	

using System.Xml.Serialization;
using System.ComponentModel	;	// for Category, DisplayName, Description, DefaultValue, (Editor, TypeConverter)

namespace LanvoNix.Modbus.A2500.Module
{
	public class StuffUnitTempInterfaceSetup : IStuff, IAddress         
	{
		// 화면 출력용
		[XmlIgnore]
		[Browsable(false)]
		public string IPAddress { get; set; }         // @5.2
		/// <summary>
		/// ModuleID is serialized, while IPAddress is kept out of XML.
		/// </summary>
		public ushort ModuleID { get; set; }          // @5.2
		
		/// <summary>
		/// Get-only and fixed to TEMP, so an XmlSerializer skips it.
		/// </summary>
		[Browsable(false)]
		public ModuleType ModuleType { get { return ModuleType.TEMP; } }  // @5.2
	
		// system
		public ushort TrendInterval { get; set; }
		/// <summary>
		/// Comes from register 2 of the system block; register 1, between it and TrendInterval, has
		/// no property.
		/// </summary>
		public ushort SetupExitTimeout { get; set; }
		public ModuleTempSummary SummaryType { get; set; }
		
		// Backlight
		public ushort BacklightTimeout { get; set; }
		public ushort BacklightBrightness { get; set; }
		public ushort BacklightContrast { get; set; }
		
		// Buzzer
		public EnableState BuzzerForButton { get; set; }
		/// <summary>
		/// Period and on time are raw register values passed through without conversion.
		/// </summary>
		public ushort BuzzerPeriod { get; set; }
		public ushort BuzzerOnTime { get; set; }
	
		// Event reset
		public ModuleEventReset EventResetForDI { get; set; }
		public ModuleEventReset EventResetForButton { get; set; }
	
	}
}
