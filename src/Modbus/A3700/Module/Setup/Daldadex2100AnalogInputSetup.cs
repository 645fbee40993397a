/*
 * Defines the AI module setup. SetupAI tags itself as an AI module and owns a list of ChannelAI
 * entries, each stored as XML attributes and named by its ChannelID. MovingAverageSize and its
 * ToDisplayString helper give the averaging window a readable label.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    #region enums
    /// <summary>
    /// Members take the implicit values 0 to 5, so each label is two raised to the stored value: _8
    /// is stored as 3, and 2^3 = 8.
    /// </summary>
    public enum MovingAverageSize : uint
    {
        _1,
        _2,
        _4,
        _8,
        _16,
        _32,
    };

    public static class SetupAIEx
    {
        public static string ToDisplayString(this MovingAverageSize it)
        {
            switch (it)
            {
            case MovingAverageSize._1: return "1";
            case MovingAverageSize._2: return "2";
            case MovingAverageSize._4: return "4";
            case MovingAverageSize._8: return "8";
            case MovingAverageSize._16: return "16";
            case MovingAverageSize._32: return "32";
            }

            // Values outside the named members, such as (MovingAverageSize)7, fall through to here
            // and print as '7' in quotes.
            return string.Format("'{0}'", it);
        }
    }

    #endregion

    public class SetupAI : SetupModule
    {

        [DisplayName("AI Channel")]
        public List<ChannelAI> Channels { get; set; }

        public SetupAI()
        {
            // The module type is fixed at construction, and Channels starts as an empty list
            // rather than null.
            this.ModuleType = Measured.ModuleTypeInfo.AI;

            Channels = new List<ChannelAI>();
        }
    }

    public class ChannelAI : IChannelName
    {
        [XmlAttribute]
        [DisplayName("AI Channel")]
        public ushort ChannelID { get; set; }

        [XmlAttribute]
        [DisplayName("Event Enable")]
        public EventEnableType EventEnableType { get; set; }

        [XmlAttribute("Analog Range")]
        public AnalogRange AnalogRange { get; set; }

        [XmlAttribute("High Value")]
        public float HighValue { get; set; }

        [XmlAttribute("Low Value")]
        public float LowValue { get; set; }

        [XmlAttribute("Moving Average")]
        public MovingAverageSize MovingAverageSize { get; set; }

        [XmlAttribute("Absolute Enable")]
        public EnableState AbsoluteEnable { get; set; }

        [XmlAttribute("Threshold")]
        public float Threshold { get; set; }

        [XmlAttribute("Hysteresis")]
        public float Hysteresis { get; set; }
        
        public object GetName()
        {
            return ChannelID;
        }
    }
}
