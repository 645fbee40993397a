/*
 * Defines the DIO module setup. SetupDIO tags itself as a DIO module and owns a DI list and a DO
 * list, both created empty. ChannelDO holds the settings of one digital output. The enums give the
 * output mode, the output parameter and the energy quantity for countable pulses, and none of them
 * has a display helper here.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    #region enums
    /// <summary>
    /// Implicit values 0 to 4 follow Latch = 0, so a ChannelDO whose mode was never set is in
    /// Latch.
    /// </summary>
    public enum DigitalOutputMode : uint
    {
        Latch = 0,
        Periodic,
        UncountablePulse,
        CountablePulse,
        TimedLatch,
    };

    public enum DigitalOutputParam : uint
    {
        No = 0,
        Dip,
        Swell,
        FuseFail,
        PhaseOpen,
        LeakageCurrent,
        Blackout,
        Current,
        DemandCurrent,
        Temperature,
        EventLED,
    };

    /// <summary>
    /// No = 0 is the value of a CountablePulseParam that was never set; the four energy quantities
    /// follow as 1 to 4.
    /// </summary>
    public enum CountablePulseParam : uint
    {
        No = 0,
        KWhReceive,
        KWhDelivery,
        KVARhReceive,
        KVARhDelivery,
    };

    #endregion

    public class SetupDIO : SetupModule
    {
        [DisplayName("DI Channel")]
        public List<ChannelDI> Channels_DI { get; set; }

        [DisplayName("DO Channel")]
        public List<ChannelDO> Channels_DO { get; set; }

        public SetupDIO()
        {
            ModuleType = ModuleTypeInfo.DIO;
            Channels_DI = new List<ChannelDI>();
            Channels_DO = new List<ChannelDO>();
        }
    }

    /// <summary>
    /// Every field is a plain XML attribute, and GetName returns ChannelID. The ushort fields hold
    /// 0 to 65535, and CountablePulseValue holds 0 to 4294967295.
    /// </summary>
    public class ChannelDO : IChannelName
    {
        [XmlAttribute]
        [DisplayName("DO Channel")]
        public ushort ChannelID { get; set; }

        [XmlAttribute]
        [DisplayName("Polarity")]
        public Polarity OutputPolarity { get; set; }

        [XmlAttribute]
        [DisplayName("Output Mode")]
        public DigitalOutputMode DigitalOutputMode { get; set; }

        [XmlAttribute]
        [DisplayName("Interrupt State")]
        public EnableState DigitalOutputInterruptState { get; set; }

        [XmlAttribute]
        [DisplayName("Output Param")]
        public DigitalOutputParam DigitalOutputParam { get; set; }

        [XmlAttribute]
        [DisplayName("Period")]
        public ushort Period { get; set; }

        [XmlAttribute]
        [DisplayName("OnTime")]
        public ushort OnTime { get; set; }

        [XmlAttribute]
        [DisplayName("Countable Pulse Param")]
        public CountablePulseParam CountablePulseParam { get; set; }

        [XmlAttribute]
        [DisplayName("Countable Pulse Value")]
        public uint CountablePulseValue { get; set; }

        [XmlAttribute]
        [DisplayName("Max Pulse Command")]
        public ushort MaxPulseCommand { get; set; }

        [XmlAttribute]
        [DisplayName("Countable Pulse Limit")]
        public ushort CountablePulseLimit { get; set; }

        [XmlAttribute]
        [DisplayName("Timed Latch Timeout")]
        public ushort TimedLatchTimeout { get; set; }

        public object GetName()
        {
            return ChannelID;
        }
    }
}
