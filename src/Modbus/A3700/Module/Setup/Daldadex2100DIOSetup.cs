using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    #region enums
    /// <summary>
    /// Values run from 0 in declaration order. Inserting a member would shift every stored mode
    /// after it.
    /// </summary>
    public enum DigitalOutputMode : uint
    {
        LATCHING = 0,                       // Latching
        CLEAR_PULSE,                        // On/Off Pulse Clear
        SET_PULSE,                          // On/Off Pulse Set
        COUNTABLE_PULSE,                    // Pulse Counter
        TIMED_LATCH,                        // Zero Latch
        DIGITAL_OUTPUT_STATE_OFF,
        DIGITAL_OUTPUT_STATE_ON,
    };

    /// <summary>
    /// Three separate numeric blocks: 0, 200 to 207, and 464 with 501 onward. Members after 501
    /// number themselves, so inserting one mid-block renumbers the rest.
    /// </summary>
    public enum DigitalOutputParam : uint
    {
        Not_Used = 0,
        Remote_DO1 = 200,                   // Remote DO 1
        Remote_DO2,                         // Remote DO 2
        Remote_DO3,                         // Remote DO 3
        Remote_DO4,                         // Remote DO 4
        Remote_DO5,                         // Remote DO 5
        Remote_DO6,                         // Remote DO 6
        Remote_DO7,                         // Remote DO 7
        Remote_DO8,                         // Remote DO 8
        Direct_TRIP = 464,
        Pickup_P = 501,
        Pickup_Q,
        Breaker_1_Failure_Alarm,
        Breaker_2_Failure_Alarm,
        Protection_Relay_5_Timeout_Alarm,
        Breaker_Status,
        Breaker_1_Status,
        Breaker_2_Status,
        Trip_Circuit_1_Failure_Alarm,
        Trip_Circuit_2_Failure_Alarm,
        Breaker_A_Status,
        Breaker_B_Status,
        Breaker_C_Status,
        System_Alarm,
        Protection_Relay_TX_1_Timeout_Alarm,
        Protection_Relay_TX_2_Timeout_Alarm,
        Protection_Relay_TX_3_Timeout_Alarm,
        Protection_Relay_TX_4_Timeout_Alarm
    };

    /// <summary>
    /// Values from 0 in order, counted by declaration; reordering changes the stored meaning.
    /// </summary>
    public enum CountablePulseParam : uint
    {
        Off = 0,
        Pulse,
        Sample,
        Interval,
        Pulse_Sample,
        Sample_Interval,
        Counter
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
    /// A DO channel, shared by the DIO, DC, A2D4 and A4D2 setups.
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
