/*
 * Defines three XML- and grid-ready settings shapes for the DCM subunit. ConfigDCM is a flat
 * record with one fixed event block for voltage, one for current, and DO settings. ConfigDCM_New
 * keeps the window, minimum-level and DO settings but moves events into a list of ConfigDCMEvent,
 * each naming its own channel. The list entries are written as child elements, while scalar
 * settings are attributes. Properties marked XmlIgnore, including an event's SubunitID, Order and
 * Category, are not restored by loading and have to be refilled by the caller.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Config
{
	/// <summary>
	/// Each event setting appears twice, once with a DCVoltage prefix and once with a DCCurrent
	/// prefix, and only the current side has a second threshold. Both sides share one set of DO
	/// outputs.
	/// </summary>
	public class ConfigDCM
	{
		[XmlIgnore]
		public string IPAddress { get; set; }
		
		/// <summary>
		/// The only identifier written to XML; IPAddress and SubunitType are left out.
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName("ID")]
		public ushort SubunitID { get; set; }
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public ushort SubunitType { get; set; }

		/// <summary>
		/// Derived from SubunitType, which is not loaded from XML, so after loading it gives the
		/// model for type 0 until SubunitType is set.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DisplayName("Model")]
		public string ModelName { get { return SubunitTypeTranslater.GetModelName( this.SubunitType ); } }
		
		/// <summary>
		/// Window time in milliseconds, held as a ushort, so at most 65535 ms.
		/// </summary>
		[XmlAttribute]
        [System.ComponentModel.DisplayName("Voltage Window Time [ms]")]
        public ushort DCVoltageWindowTime { get; set; }

		[XmlAttribute]
        [System.ComponentModel.DisplayName("Minimum Measurement Ratio of Voltage [% FS]")]
        public float DCVoltageMinimumMeasured{ get; set; }
		
		[XmlAttribute]
        [System.ComponentModel.DisplayName("Voltage Threshold [V]")]
        public float DCVoltageThreshold{ get; set; }

		[XmlAttribute]
        [System.ComponentModel.DisplayName("Voltage hysteresis [V]")]
        public float DCVoltageHysteresis { get; set; }

		[XmlAttribute]
        [System.ComponentModel.DisplayName("Voltage Time Delay [sec]")]
        public float DCVoltageTimeDelay{ get; set; }

		/// <summary>
		/// Chooses which EventEdgeType triggers the voltage event. XmlSerializer stores it by enum
		/// member name.
		/// </summary>
		[XmlAttribute]
        [System.ComponentModel.DisplayName("Voltage Event Type")]
        public EventEdgeType DCVoltageEventEdge { get; set; }
		
		[XmlAttribute]
        [System.ComponentModel.DisplayName("Current Window Time [ms]")]
        public ushort DCCurrentWindowTime { get; set; }

		/// <summary>
		/// Current-side counterpart of DCVoltageMinimumMeasured, also a percent of full scale per
		/// its label.
		/// </summary>
		[XmlAttribute]
        [System.ComponentModel.DisplayName("Minimum Measurement Ratio of Current [% FS]")]
        public float DCCurrentMinimumMeasured{ get; set; }

		[XmlAttribute]
        [System.ComponentModel.DisplayName("Current Threshold [A]")]
        public float DCCurrentThreshold { get; set; }

		/// <summary>
		/// Second current threshold with no voltage counterpart in this class. ConfigDCMEvent
		/// models the same pair as Threshold and Threshold2.
		/// </summary>
		[XmlAttribute]
        [System.ComponentModel.DisplayName("Current Threshold 2 [A]")]
        public float DCCurrentThreshold2 { get; set; }

		[XmlAttribute]
        [System.ComponentModel.DisplayName("Current hysteresis [A]")]
        public float DCCurrentHysteresis{ get; set; }

		[XmlAttribute]
        [System.ComponentModel.DisplayName("Current Time Delay [sec]")]
        public float DCCurrentTimeDelay { get; set; }

		[XmlAttribute]
        [System.ComponentModel.DisplayName("Current Event Type")]
        public EventEdgeType DCCurrentEventEdge { get; set; }

		#region DO
		[XmlAttribute]
        [System.ComponentModel.DisplayName("DO Polarity")]
        public Polarity DOPolarity { get; set; }

		[XmlAttribute]
        [System.ComponentModel.DisplayName("DO Type")]
        public DigitalOutputMode DOType { get; set; }

		/// <summary>
		/// Uses DigitalOutputParamDCM rather than the DigitalOutputParam of ConfigDOChannel, so the
		/// DCM DO parameters are a separate set of values.
		/// </summary>
		[XmlAttribute]
        [System.ComponentModel.DisplayName("DO Parameter")]
        public DigitalOutputParamDCM DOParameter { get; set; }

		[XmlAttribute]
        [System.ComponentModel.DisplayName("DO Period Time [sec]")]
        public ushort DOPeriod { get; set; }

		[XmlAttribute]
        [System.ComponentModel.DisplayName("DO On Time [sec]")]
        public ushort DOOnTime { get; set; }

		/// <summary>
		/// XML stores this under the name AutoClearTime, while the grid shows it as Operation
		/// State.
		/// </summary>
		[XmlAttribute]
        [System.ComponentModel.DisplayName("Operation State")]
        public ushort AutoClearTime { get; set; }
		#endregion
	}

	/// <summary>
	/// 新型ディジタル計測ユニットの各系統のイベント設定値。
	/// </summary>
	public sealed class ConfigDCMEvent
	{
		/// <summary>
		/// サーバIP。
		/// </summary>
		[XmlIgnore]
		public string IPAddress { get; set; }

		/// <summary>
		/// サブユニットID。
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DisplayName( "ID" )]
		public ushort SubunitID { get; set; }

		/// <summary>
		/// サブユニット種類。
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable( false )]
		public ushort SubunitType { get; set; }

		/// <summary>
		/// エリアの種類。
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable( false )]
		public CategoryEventDCM Category { get; set; }

		/// <summary>
		/// 型名。
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DisplayName( "Model" )]
		public string ModelName { get { return SubunitTypeTranslater.GetModelName( this.SubunitType ); } }

		/// <summary>
		/// 対象のチャンネル番号。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "Channel ID" )]
		public int ChannelID { get; set; }

		/// <summary>
		/// 配列内での先頭からのインデックス。
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable( false )]
		public int Order { get; set; }

		/// <summary>
		/// イベントタイプ。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "Event Type" )]
		public EventEdgeType EventType { get; set; }

		/// <summary>
		/// 何をイベント契機にするか。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "Source Selection" )]
		public SourceEventDCM SourceSelect { get; set; }
		
		/// <summary>
		/// しきい値 over 用。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "Threshold" )]
		public float Threshold { get; set; }

		/// <summary>
		/// しきい値 under 用。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "Low Limit" )]
		public float Threshold2 { get; set; }

		/// <summary>
		/// ヒステリシス。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "Hysteresis" )]
		public float Hysteresis { get; set; }

		/// <summary>
		/// ディレイ・オン・タイム。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "Time Delay [sec]" )]
		public float TimeDelay { get; set; }

		/// <summary>
		/// イベント -> DO を行うかどうか。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "Enable Event DO" )]
		public EnableState EnableEventDO { get; set; }
	}

	/// <summary>
	/// 新型ディジタル計測ユニットのイベント設定値。
	/// </summary>
	public class ConfigDCM_New
	{
		/// <summary>
		/// IP。
		/// </summary>
		[XmlIgnore]
		public string IPAddress { get; set; }

		/// <summary>
		/// サブユニットID。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "ID" )]
		public ushort SubunitID { get; set; }

		/// <summary>
		/// サブユニット種類。
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable( false )]
		public ushort SubunitType { get; set; }

		/// <summary>
		/// 型名。
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DisplayName( "Model" )]
		public string ModelName { get { return SubunitTypeTranslater.GetModelName( this.SubunitType ); } }

		/// <summary>
		/// 配列内での先頭からのインデックス。
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable( false )]
		public int Order { get; set; }


		/// <summary>
		/// DCVチャンネル窓幅。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "Voltage Window Time [ms]" )]
		public ushort DCVoltageWindowTime { get; set; }

		/// <summary>
		/// 電圧測定最低レベル。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "Minimum Measurement Ratio of Voltage [% FS]" )]
		public float DCVoltageMinimumMeasured { get; set; }

		/// <summary>
		/// DCAチャンネル窓幅。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "Current Window Time [ms]" )]
		public ushort DCCurrentWindowTime { get; set; }

		/// <summary>
		/// DCA測定最低レベル。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "Minimum Measurement Ratio of Current [% FS]" )]
		public float DCCurrentMinimumMeasured { get; set; }

		#region DO

		/// <summary>
		/// DO出力極性。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "DO Polarity" )]
		public Polarity DOPolarity { get; set; }

		/// <summary>
		/// DOタイプ。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "DO Type" )]
		public DigitalOutputMode DOType { get; set; }


		/// <summary>
		/// DO－サイクル。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "DO Period Time [sec]" )]
		public ushort DOPeriod { get; set; }

		/// <summary>
		/// DO－オン時間。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "DO On Time [sec]" )]
		public ushort DOOnTime { get; set; }

		/// <summary>
		/// DO－オートクリア。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "Operation State" )]
		public ushort AutoClearTime { get; set; }
		#endregion

		#region 新規追加

		/// <summary>
		/// 逆結線選択。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "Voltage Polarity" )]
		public VoltageReverseDCM VoltageReverse { get; set; } = VoltageReverseDCM.NotSupported;

		/// <summary>
		/// イベント個別設定リスト。
		/// </summary>
		[System.ComponentModel.Browsable( false )]
		public List<ConfigDCMEvent> ConfigEvents
		{
			// Starts as an empty list rather than null, so entries can be added to a new object at
			// once. Having no XmlAttribute, the list is written as nested ConfigDCMEvent elements.
			// In each loaded entry, the ignored IPAddress, SubunitID, SubunitType, Category and
			// Order stay at their defaults until set. The NotSupported initializers on
			// VoltageReverse and EventDetectMode likewise remain when a loaded file lacks those
			// attributes.
			get; set;
		} = new List<ConfigDCMEvent>();

		/// <summary>
		/// イベント判定方法。
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName( "Event Detection Mode" )]
		public EventDetectModeDCM EventDetectMode { get; set; } = EventDetectModeDCM.NotSupported;
		#endregion
	}
}
