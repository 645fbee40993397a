/*
 * Defines the settings objects for three kinds of CT subunit on a shared abstract base, each laid
 * out for XmlSerializer as attributes and for a property grid through DisplayName and Browsable.
 * ConfigCT carries the address, ID and type common to all of them and implements ISubunitOptional.
 * ConfigCT3P and ConfigCT1P hold nearly the same fields and differ in the PhaseOrder enum and in
 * ModeAndPhase, which only ConfigCT3P has. ConfigCT1P3F keeps its per-feeder values in numbered
 * 1st/2nd/3rd properties. Properties marked XmlIgnore keep their defaults after loading.
 */
using System.Xml.Serialization;
using System.ComponentModel;

namespace LanvoNix.Modbus.A2300.Config
{
	/// <summary>
	/// Abstract, so only the concrete CT classes are created. Code that handles a CT setting
	/// through this base sees just the address, ID and type.
	/// </summary>
	public abstract class ConfigCT : ISubunitOptional
	{
		/// <summary>
		/// Excluded from XML, so a loaded object has a null address until the caller assigns one.
		/// </summary>
		[XmlIgnore]
		public string IPAddress { get; set; }
		
		/// <summary>
		/// Inherited by each concrete class, so it is written as a SubunitID attribute on each of
		/// their elements.
		/// </summary>
		[XmlAttribute]
		[DisplayName("ID")]
		public ushort SubunitID { get; set; }
		
		/// <summary>
		/// Neither shown in the grid nor saved. After loading it reads 0 until it is set.
		/// </summary>
		[XmlIgnore]
		[Browsable( false )]
		public ushort SubunitType { get; set; }
	}

	/// <summary>
	/// Three-phase CT settings. It matches ConfigCT1P field for field, except that PhaseOrder uses
	/// PhaseOrderCT3P and it adds ModeAndPhase, so a change meant for both classes has to be made
	/// in each one separately.
	/// </summary>
	public sealed class ConfigCT3P : ConfigCT
	{
		/// <summary>
		/// CT比を取得または設定する。
		/// </summary>
		[XmlAttribute]
		[DisplayName("CT Ratio")]
		public ushort CTRatio { get; set; }

		/// <summary>
		/// 定格電流を取得または設定する
		/// </summary>
		[XmlAttribute]
		[DisplayName("Rating Current [A]")]
		public ushort RatingCurrent { get; set; }

		/// <summary>
		/// TDD計算方法設定を取得または設定する
		/// </summary>
		[XmlAttribute]
		[DisplayName("TDD Reference Selection")]
		public TddSource TddSource { get; set; }

		/// <summary>
		/// TDD定格電流値を取得または設定する
		/// </summary>
		[XmlAttribute]
		[DisplayName("TDD Nominal Current [A]")]
		public ushort TddNominalCurrent { get; set; }

		/// <summary>
		/// 漏洩電流閾値を取得または設定する
		/// </summary>
		[XmlAttribute]
		[DisplayName("Leakage Current Threshold [mA]")]
		public ushort LeakageCurrentThreshold { get; set; }

		/// <summary>
		/// 表示最低レベルを取得または設定する(EDE)
		/// </summary>
		[XmlAttribute]
		[DisplayName("Minimum Level of Measured Current [0.02%]")]
		public ushort MinimumCurrent { get; set; }

		/// <summary>
		/// 表示最低レベルを取得または設定する(EDG)
		/// </summary>
		[XmlIgnore]
		public ushort MinimumPower { get; set; }

		/// <summary>
		/// 極性切替を取得または設定する
		/// </summary>
		[XmlAttribute]
		[DisplayName("Current Direction")]
		public CurrentDirection CurrentDirection { get; set; }

		/// <summary>
		/// 相順切替を取得または設定する
		/// </summary>
		[XmlAttribute]
		[DisplayName("Phase Sequence")]
		public PhaseOrderCT3P PhaseOrder { get; set; }

		/// <summary>
		/// 方式切替を取得または設定する
		/// </summary>
		[XmlAttribute]
		[DisplayName("Mode & Phase")]
		public ModeAndPhaseCT3P ModeAndPhase { get; set; }

		/// <summary>
		/// 漏洩電流警報を取得または設定する
		/// </summary>
		[XmlAttribute]
		[DisplayName("Leakage Alarm")]
		public EnableState LeakageAlarmEnable { get; set; }

		/// <summary>
		/// ZCTインピーダンス
		/// </summary>
		[XmlAttribute]
		[DisplayName("ZCT Selection")]
		public ZctImpedanceCT ZctImpedance { get; set; }
	}

	/// <summary>
	/// Single-phase CT settings with no ModeAndPhase. As in ConfigCT3P, MinimumPower is marked
	/// XmlIgnore, so it is neither written to nor read from XML.
	/// </summary>
	public sealed class ConfigCT1P : ConfigCT
	{
		/// <summary>
		/// CT比を取得または設定する。
		/// </summary>
		[XmlAttribute]
		[DisplayName("CT Ratio")]
		public ushort CTRatio { get; set; }

		/// <summary>
		/// 定格電流を取得または設定する
		/// </summary>
		[XmlAttribute]
		[DisplayName("Rating Current [A]")]
		public ushort RatingCurrent { get; set; }

		/// <summary>
		/// TDD計算方法設定を取得または設定する
		/// </summary>
		[XmlAttribute]
		[DisplayName("TDD Reference Selection")]
		public TddSource TddSource { get; set; }

		/// <summary>
		/// TDD定格電流値を取得または設定する
		/// </summary>
		[XmlAttribute]
		[DisplayName("TDD Nominal Current [A]")]
		public ushort TddNominalCurrent { get; set; }

		/// <summary>
		/// 漏洩電流閾値を取得または設定する
		/// </summary>
		[XmlAttribute]
		[DisplayName("Leakage Current Threshold [mA]")]
		public ushort LeakageCurrentThreshold { get; set; }

		/// <summary>
		/// 表示最低レベルを取得または設定する(EDE)
		/// </summary>
		[XmlAttribute]
		[DisplayName("Minimum Level of Measured Current [0.02%]")]
		public ushort MinimumCurrent { get; set; }

		/// <summary>
		/// 表示最低レベルを取得または設定する(EDG)
		/// </summary>
		[XmlIgnore]
		public ushort MinimumPower { get; set; }

		/// <summary>
		/// 極性切替を取得または設定する
		/// </summary>
		[XmlAttribute]
		[DisplayName("Current Direction")]
		public CurrentDirection CurrentDirection { get; set; }

		/// <summary>
		/// 相順切替を取得または設定する
		/// </summary>
		[XmlAttribute]
		[DisplayName("Phase Sequence")]
		public PhaseOrderCT1P PhaseOrder { get; set; }

		/// <summary>
		/// 漏洩電流警報を取得または設定する
		/// </summary>
		[XmlAttribute]
		[DisplayName("Leakage Alarm")]
		public EnableState LeakageAlarmEnable { get; set; }

		/// <summary>
		/// ZCTインピーダンス
		/// </summary>
		[XmlAttribute]
		[DisplayName("ZCT Selection")]
		public ZctImpedanceCT ZctImpedance { get; set; }
	}
    /// <summary>
    /// CT1P3Fの設定情報を保持する。
    /// </summary>
	public sealed class ConfigCT1P3F : ConfigCT
	{
        /// <summary>
        /// Rated current for feeder 1. Feeders 2 and 3 use the next two properties, so any code
        /// that works by feeder index must map the index to the 1st/2nd/3rd name itself.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Rating Current Fd.1 [A]")]
        public ushort NominalCurrent1st { get; set; }

        [XmlAttribute]
        [DisplayName("Rating Current Fd.2 [A]")]
        public ushort NominalCurrent2nd { get; set; }

        /// <summary>
        /// Third and last feeder; the class has no property for a fourth feeder.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Rating Current Fd.3 [A]")]
        public ushort NominalCurrent3rd { get; set; }

		/// <summary>
		/// TDD計算方法設定を取得または設定する
		/// </summary>
		[XmlAttribute]
        [DisplayName("TDD Reference Selection")]
        public TddSource TddSource { get; set; }

		/// <summary>
        /// 漏洩電流閾値を取得または設定する
		/// </summary>
		[XmlAttribute]
        [DisplayName("Leakage Current Threshold Fd.1 [mA]")]
        public ushort LeakageCurrentThreshold1st { get; set; }

        /// <summary>
        /// The leakage thresholds follow the same 1st/2nd/3rd pattern as the rated currents, one
        /// property per feeder.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Leakage Current Threshold Fd.2 [mA]")]
        public ushort LeakageCurrentThreshold2nd { get; set; }

        [XmlAttribute]
        [DisplayName("Leakage Current Threshold Fd.3 [mA]")]
        public ushort LeakageCurrentThreshold3rd { get; set; }

		/// <summary>
		/// 表示最低レベルを取得または設定する
		/// </summary>
		[XmlAttribute]
        [DisplayName("Minimum Level of Measured Current [0.02%]")]
        public ushort MinimumCurrent { get; set; }

		/// <summary>
		/// 漏洩表示最低レベルを取得または設定する(EDE)
		/// </summary>
		[XmlAttribute]
        [DisplayName("Minimum Level of Measured Leakage Current [mA]")]
        public ushort MinimumZctCurrent { get; set; }

		/// <summary>
		/// 漏洩電流警報を取得または設定する
		/// </summary>
		[XmlAttribute]
        [DisplayName("Leakage Alarm")]
        public EnableState LeakageAlarmEnable { get; set; }

		/// <summary>
		/// ディジタル入力極性切替。
		/// </summary>
		[XmlAttribute]
        [DisplayName("DI Polarity")]
        public Polarity DIPolarity{ get; set; }

		/// <summary>
		/// ディジタルイベント選択。
		/// </summary>
		[XmlAttribute]
        [DisplayName("DI Event")]
        public DigitalInputEvent DIEvent{ get; set; }

		/// <summary>
		/// 極性切替を取得または設定する
		/// </summary>
		[XmlAttribute]
        [DisplayName("Load Direction")]
        public LoadDirection LoadDirection { get; set; }

		/// <summary>
		/// 相順切替を取得または設定する
		/// </summary>
		[XmlAttribute]
        [DisplayName("Phase Sequence")]
        public PhaseOrderCT1P3F PhaseOrder { get; set; }

		/// <summary>
        /// 負荷結線方式切替を取得または設定する
		/// </summary>
		[XmlAttribute]
        [DisplayName("Load Connection Mode")]
        public LoadConnection LoadConnection { get; set; }

        #region // 各フィーダー
        /// <summary>
        /// 相順切替を取得または設定する
        /// </summary>
        [XmlAttribute]
        [DisplayName("Phase Fd.1 ")]
        public PhaseOrderCT1P3F PhaseSelection1st { get; set; }
        /// <summary>
        /// Uses the same PhaseOrderCT1P3F type as the unit-wide PhaseOrder, so each feeder's phase
        /// takes the same set of values.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Phase Fd.2 ")]
        public PhaseOrderCT1P3F PhaseSelection2nd { get; set; }
        [XmlAttribute]
        [DisplayName("Phase Fd.3 ")]
        public PhaseOrderCT1P3F PhaseSelection3rd { get; set; }
        #endregion
    }
}
