/*
 * Describes one RTD channel. ChannelRTD stores the wiring mode, open-event flag, event enabling,
 * threshold and hysteresis as XML attributes and is named by ChannelID, while RtdWiringMode gets a
 * display helper.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    #region enums
    /// <summary>
    /// Values run opposite to the wire count: 0 is four-wire and 2 is two-wire. The stored number
    /// is therefore not the number of wires, and a mode that was never set means Wiring4.
    /// </summary>
    public enum RtdWiringMode : uint
    {
        Wiring4 = 0,                    // RTD_WIRING_4
        Wiring3 = 1,                    // RTD_WIRING_3
        Wiring2 = 2,                    // RTD_WIRING_2
    };

    public static class SetupRTDEx
    {
        public static string ToDisplayString(this RtdWiringMode it)
        {
            switch (it)
            {
            case RtdWiringMode.Wiring4: return "Wiring 4";
            case RtdWiringMode.Wiring3: return "Wiring 3";
            case RtdWiringMode.Wiring2: return "Wiring 2";
            }

            // Undefined values, such as (RtdWiringMode)3, print as '3' in quotes.
            return string.Format("'{0}'", it);
        }
    }

    #endregion

    public class ChannelRTD : IChannelName
    {
        [XmlAttribute]
        [DisplayName("RTD Channel")]
        public ushort ChannelID { get; set; }

        [XmlAttribute]
        [DisplayName("Wiring Mode")]
        public RtdWiringMode Wiring { get; set; }

        [XmlAttribute]
        [DisplayName("Open Event")]
        public OnOffType OpenEvent { get; set; }

        [XmlAttribute]
        [DisplayName("Event Enable")]
        public EventEnableType EventEnableType { get; set; }

        [XmlAttribute]
        [DisplayName("Threshold")]
        public float Threshold { get; set; }

        [XmlAttribute]
        [DisplayName("Hysteresis")]
        public float Hysteresis { get; set; }

        public object GetName()
        {
            return ChannelID;
        }
    }
}
