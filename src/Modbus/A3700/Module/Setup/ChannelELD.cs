/*
 * Holds one ELD channel's setup as XML attributes: event enabling, ZCT burden and internal
 * resistance, RMS type, threshold and hysteresis, and names the channel through IChannelName.
 */
using System;
using System.Xml.Serialization;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public class ChannelELD : IChannelName
    {
        [XmlAttribute("ELD Channel")]
        public ushort ChannelID { get; set; }

        [XmlAttribute("Event Enable")]
        public EventEnableType EventEnableType { get; set; }

        [XmlAttribute("ZCT Burden Resistance")]
        public float ZCT_BurdenResistance { get; set; }

        [XmlAttribute("ZCT Internal Resistance")]
        public float ZCT_InternalResistance { get; set; }

        [XmlAttribute("RMS Type")]
        public RmsType Rms { get; set; }

        [XmlAttribute("Threshold")]
        public float Threshold { get; set; }

        [XmlAttribute("Hysteresis")]
        public float Hysteresis { get; set; }

        /// <summary>
        /// Returns ChannelID boxed as an object, so callers comparing two names must use Equals
        /// rather than reference equality.
        /// </summary>
        public object GetName()
        {
            return ChannelID;
        }
    }
}
