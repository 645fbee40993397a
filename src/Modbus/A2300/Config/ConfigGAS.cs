/*
 * Holds a subunit's 4-20 mA input event settings (an enable flag plus a threshold and hysteresis
 * in PPM) as XML attributes. Only IPAddress is left out of XML and must be set again after
 * loading.
 */
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    public class ConfigGAS
	{
		[XmlIgnore]
		public string IPAddress { get; set; }
		
		[XmlAttribute]
		[System.ComponentModel.DisplayName("ID")]
		public ushort SubunitID { get; set; }

		/// <summary>
		/// IN.4-20mAイベント動作を取得または設定する
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName("Event Enable")]
		public EnableState EventEnable { get; set; }

		/// <summary>
		/// IN.4-20mAイベント―ガス濃度設定値を取得または設定する
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName("Gas Threshold [PPM]")]
		public ushort GasThreshold { get; set; }

		/// <summary>
		/// IN.4-20mAイベント―ヒステリシスを取得または設定する
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName("Gas Hysteresis [PPM]")]
		public ushort Hysteresis { get; set; }
	}
}
