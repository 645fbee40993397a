/*
 * Holds one digital-output channel's settings for XML and a property grid, identified by subunit
 * ID plus channel ID. The event number is kept in three linked forms. EventType is the only one
 * saved to XML, and the grid-facing EventTypePredefined and EventTypeUserDefined are derived from
 * it. Each setter rewrites the backing fields of the other two, so whichever is set last decides
 * all three, and loading from XML rebuilds the two derived views through the EventType setter.
 */
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
	public class ConfigDOChannel
	{
		[XmlIgnore]
		public string IPAddress { get; set; }
		
		[XmlAttribute]
		[System.ComponentModel.DisplayName("ID")]
		public ushort SubunitID { get; set; }
		
		[XmlAttribute]
		[System.ComponentModel.DisplayName("Chnl")]
		public ushort ChannelID { get; set; }

		/// <summary>
		/// DO出力極性
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName("DO Polarity")]
		public Polarity Polarity { get; set; }

		/// <summary>
		/// DOタイプ
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName("DO Mode")]
		public DigitalOutputMode Mode { get; set; }

		/// <summary>
		/// DO－サイクル
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName("DO Period Time [ms]")]
		public ushort Period { get; set; }

		/// <summary>
		/// DO－オン時間
		/// </summary>
		[XmlAttribute]
		[System.ComponentModel.DisplayName("DO on Time [ms]")]
		public ushort OnTime { get; set; }

        #region EventType/EventTypePredefined/EventTypeUserDefined
        private ushort _eventType = 0;
        /// <summary>
        /// ソフトウェア内部でバリュー値で使用するイベントNo.
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.Browsable(false)]
		public ushort EventType
        {
            get
            {
                return _eventType;
            }
            set
            {
                _eventType = value;
                // Values from 1000 upward mean a user-defined event numbered from zero. For
                // example, 1005 gives UserDefined with number 5, while 3 gives enum value 3 and
                // clears the number.
                if (_eventType >= MIN_VALUE_USER_DEFINED_EVENT)
                {
                    this._eventTypePredefined = DigitalOutputParam.UserDefined;
                    this._eventTypeUserDefined = (ushort)(_eventType - MIN_VALUE_USER_DEFINED_EVENT);
                }
                else
                {
                    this._eventTypePredefined = (DigitalOutputParam)_eventType;
                    this._eventTypeUserDefined = null;
                }
            }
        }

        public static readonly ushort MIN_VALUE_USER_DEFINED_EVENT = 1000;
        /// <summary>
        /// 65535 - 1000 = 64535, the largest user number that still fits in a ushort EventType once
        /// 1000 is added.
        /// </summary>
        public static readonly ushort MAX_VALUE_USER_DEFINED_EVENT = (ushort)(System.UInt16.MaxValue - MIN_VALUE_USER_DEFINED_EVENT);


        private DigitalOutputParam _eventTypePredefined = DigitalOutputParam.No;
        /// <summary>
        /// 上記「ushort EventType」を対応するDigitalOutputParamにして表示する
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DisplayName("Event Type")]
        public DigitalOutputParam EventTypePredefined
        {
            get
            {
                return _eventTypePredefined;
            }
            set
            {
                // Picking UserDefined starts at user number 0, which is EventType 1000. Any other
                // choice stores its enum value as EventType and drops the user number.
                if (value == DigitalOutputParam.UserDefined)
                {
                    _eventTypeUserDefined = 0;
                    _eventType = MIN_VALUE_USER_DEFINED_EVENT;
                }
                else
                {
                    _eventType = (ushort)value;
                    _eventTypeUserDefined = null;
                }
                _eventTypePredefined = value;
            }
        }


        private ushort? _eventTypeUserDefined = null;
        /// <summary>
        /// イベントNo.（ユーザ定義）
        /// UserDefienedの時(EventType >= MIN_VALUE_USER_DEFINED_EVENT)のみ値を入れる
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DisplayName("Event Number (User-Defined)")]
        public ushort? EventTypeUserDefined
       {
           get
           {
               return _eventTypeUserDefined;
           }
           set
           {
               // Setting null updates only this field and leaves EventType and EventTypePredefined
               // as they were.
               if(value != null)
               {
                    ushort v = (ushort)value;

                    // Numbers above 64535 are capped before EventType is computed, so 65000 yields
                    // EventType 65535 instead of running past the ushort range.
                    if(v > MAX_VALUE_USER_DEFINED_EVENT)
                    {
                        v = MAX_VALUE_USER_DEFINED_EVENT;
                    }
                    _eventTypePredefined = DigitalOutputParam.UserDefined;
                    _eventType = (ushort)(MIN_VALUE_USER_DEFINED_EVENT + v);
               }
               _eventTypeUserDefined = value;
           }
        }
        #endregion



        /// <summary>
        /// LED保持
        /// </summary>
        [XmlAttribute]
		[System.ComponentModel.DisplayName("LED Hold")]
		public EnableState LEDHold { get; set; }

	}
}
