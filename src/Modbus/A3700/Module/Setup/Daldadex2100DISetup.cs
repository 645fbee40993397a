/*
 * Defines the DI module setup. SetupDI tags itself as a DI module and owns a list of ChannelDI
 * entries, created empty. Each ChannelDI pairs a polarity, active width, input event and hold time
 * with a DCString and is named by its ChannelID.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    #region enums
    public class SetupDI : SetupModule
    {
        [DisplayName("DI Channel")]
        public List<ChannelDI> Channels { get; set; }

        public SetupDI()
        {
            ModuleType = ModuleTypeInfo.DI;

            Channels = new List<ChannelDI>();
        }
    }

    /// <summary>
    /// Values are explicit, from 0 to 3, so NONE is the value of a DigitalInputEvent that was never
    /// set.
    /// </summary>
    public enum DigitalInputEvent : uint
    {
        NONE = 0,
        CHANGE_STATE = 1,
        ON_TO_OFF = 2,
        OFF_TO_ON = 3
    };

    /// <summary>
    /// Also used by ChannelDO's OutputPolarity; Standard = 0 is the default for both.
    /// </summary>
    public enum Polarity : uint
    {
        Standard = 0,
        Inverted = 1
    };

    #endregion

    public class ChannelDI : IChannelName
    {
        [XmlAttribute]
        [DisplayName("DI Channel")]
        public ushort ChannelID { get; set; }

        [XmlAttribute]
        [DisplayName("Polarity")]
        public Polarity InputPolarity { get; set; }

        [XmlAttribute]
        [DisplayName("Active Width")]
        public ushort ActiveWidth { get; set; }

        [XmlAttribute]
        [DisplayName("Input Event")]
        public DigitalInputEvent DigitalInputEvent { get; set; }

        [XmlAttribute]
        [DisplayName("Hold Time")]
        public ushort DigitalInputChangeHoldTime { get; set; }

        [XmlAttribute]
        [DisplayName("DC String")]
        public DCString DC_String { get; set; }

        public object GetName()
        {
            return ChannelID;
        }
    }
}
