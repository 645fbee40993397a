/*
 * Holds one settings row for a temperature meter as plain properties: seven threshold events, a
 * difference event, and timing, output, backlight, buzzer and unit values. XML serialization
 * writes every public property except IPAddress, so the meter address has to be set again after
 * loading. GetEventThreshold returns the threshold events as one ordered sequence, so callers can
 * loop over them instead of naming each property.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Config
{
    public class ConfigTEMPV2
    {
        /// <summary>
        /// The meter the row belongs to; not saved with the row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string IPAddress { get; set; }
        /// <summary>
        /// Sensor events one to six fill positions 0 to 5 of the sequence from GetEventThreshold.
        /// </summary>
        public ConfigTEMPV2EventThr EventTsen1 { get; set; }
        public ConfigTEMPV2EventThr EventTsen2 { get; set; }
        public ConfigTEMPV2EventThr EventTsen3 { get; set; }
        public ConfigTEMPV2EventThr EventTsen4 { get; set; }
        public ConfigTEMPV2EventThr EventTsen5 { get; set; }
        public ConfigTEMPV2EventThr EventTsen6 { get; set; }
        public ConfigTEMPV2EventThr EventTemp { get; set; }
        public ConfigTEMPV2EventDiff EventDiff { get; set; }
        public ushort TrendIntervalTime { get; set; }
        public ushort SetupExitTimeout { get; set; }
        public SummaryTypeTEMPV2 SummaryType { get; set; }
        public EventResetTypeTEMPV2 DIReset { get; set; }
        public EventResetTypeTEMPV2 ButtonReset { get; set; }
        public Polarity DIPolarity { get; set; }
        public Polarity DOPolarity { get; set; }
        public DigitalOutputModeTEMPV2 DOType { get; set; }
        public ushort DOPulsePeriod { get; set; }
        public ushort DOPulseOnTime { get; set; }
        public ushort BacklightTimeout { get; set; }
        public ushort BacklightBrightness { get; set; }
        public ushort BacklightContrast { get; set; }
        public BuzzerEnableTEMPV2 BuzzerFunction { get; set; }
        public ushort BuzzerPeriod { get; set; }
        public ushort BuzzerOnTime { get; set; }
        public ushort SubunitID { get; set; }
        public TempUnit TempUnitType { get; set; }
        /// <summary>
        /// The six sensor events, then the module temperature event.
        /// </summary>
        public IEnumerable<ConfigTEMPV2EventThr> GetEventThreshold()
        {
            // The iterator runs lazily, so each property is read only when enumeration reaches it,
            // and a value changed before then is the one seen.
            yield return EventTsen1;
            yield return EventTsen2;
            yield return EventTsen3;
            yield return EventTsen4;
            yield return EventTsen5;
            yield return EventTsen6;
            // Position 6. EventDiff has a different type and is not part of the sequence.
            yield return EventTemp;
        }
    }
}
