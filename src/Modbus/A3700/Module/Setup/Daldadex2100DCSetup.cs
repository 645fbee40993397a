/*
 * Defines the DC module setup. SetupDC tags itself as a DC module and owns three separate channel
 * lists, for DI, DC and DO channels, each created empty. ChannelDC carries event, threshold and
 * shunt settings. DCString, used by ChannelDI's DC_String field, gets its display helper here.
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
    /// Members take the implicit values 0 to 4, with No = 0 as the value of a ChannelDI whose
    /// DC_String was never set.
    /// </summary>
    public enum DCString : uint
    {
        No,
        VoltageRelay,
        Fuse,
        Discharge,
        Charge,
    };

    public static class SetupDIEx
    {
        public static string ToDisplayString(this DCString it)
        {
            switch (it)
            {
            case DCString.No: return "No";
            case DCString.VoltageRelay: return "Voltage relay";
            case DCString.Fuse: return "Fuse";
            case DCString.Discharge: return "Discharge";
            case DCString.Charge: return "Charge";
            }

            return string.Format("'{0}'", it);
        }
    }

    /// <summary>
    /// Starts at 1, with Battery implied as 3; the default of 0 names no member.
    /// </summary>
    public enum DCType : uint
    {
        Voltage = 1,
        Current = 2,
        Battery,
    };

    #endregion

    public class SetupDC : SetupModule
    {
        [DisplayName("DI Channel")]
        public List<ChannelDI> Channels_DI { get; set; }

        [DisplayName("DC Channel")]
        public List<ChannelDC> Channels_DC { get; set; }

        [DisplayName("DO Channel")]
        public List<ChannelDO> Channels_DO { get; set; }

        public SetupDC()
        {
            Channels_DI = new List<ChannelDI>();
            Channels_DC = new List<ChannelDC>();
            Channels_DO = new List<ChannelDO>();
            ModuleType = ModuleTypeInfo.DC;
        }
    }

    public class ChannelDC : IChannelName
    {
        [XmlAttribute("DC Channel")]
        public DCType ChannelType { get; set; }

        [XmlAttribute("Event Type")]
        public EventEnableType EventEnableType { get; set; }

        [XmlAttribute("Absolute Enable")]
        public EnableState AbsoluteEnable { get; set; }

        [XmlAttribute("Threshold")]
        public float Threshold { get; set; }

        [XmlAttribute("Hysteresis")]
        public float Hysteresis { get; set; }

        [XmlAttribute("Min Measurement Value")]
        public float MinMeasurementValue { get; set; }

        [XmlAttribute("Shunt Rating Current")]
        public float ShuntRatingCurrent { get; set; }

        [XmlAttribute("Shunt Voltage Drop")]
        public float ShuntVoltageDrop { get; set; }

        /// <summary>
        /// Unlike the other channel types, this channel is named by its DCType rather than a
        /// numeric ID, so two ChannelDC entries of the same type give equal names.
        /// </summary>
        public object GetName()
        {
            return ChannelType;
        }
    }
}
