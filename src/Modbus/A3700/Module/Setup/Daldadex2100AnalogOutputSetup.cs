/*
 * Defines the AO module setup together with the enums that describe an analog output channel.
 * SetupAO tags itself as an AO module and holds two lists, ChannelAO entries and StuffModuleInfo
 * entries, which its constructor creates empty. Each ChannelAO ties an output parameter and range
 * to a module ID, module type, offset and data type, all stored as XML attributes. The
 * ToDisplayString extensions turn each enum into a UI label and fall back to the quoted raw value
 * for anything without a case.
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
    /// Byte-sized IDs where 0 stands for the MCU itself and 1 to 9 number other modules; the byte
    /// type allows values up to 255, but only these ten have names.
    /// </summary>
    public enum AnalogOutputModuleID : byte
    {
        MCU = 0,            // Self
        _1 = 1,
        _2 = 2,
        _3 = 3,
        _4 = 4,
        _5 = 5,
        _6 = 6,
        _7 = 7,
        _8 = 8,
        _9 = 9
    };

    public static class AnalogOutputIDEx
    {
        public static string ToDisplayString(this AnalogOutputModuleID it)
        {
            switch (it)
            {
                case AnalogOutputModuleID.MCU: return "MCU";
                case AnalogOutputModuleID._1: return "1";
                case AnalogOutputModuleID._2: return "2";
                case AnalogOutputModuleID._3: return "3";
                case AnalogOutputModuleID._4: return "4";
                case AnalogOutputModuleID._5: return "5";
                case AnalogOutputModuleID._6: return "6";
                case AnalogOutputModuleID._7: return "7";
                case AnalogOutputModuleID._8: return "8";
                case AnalogOutputModuleID._9: return "9";
            }

            // An ID with no case above, such as (AnalogOutputModuleID)12, prints as '12' in
            // quotes, so callers can tell it apart from a named ID.
            return string.Format("'{0}'", it);
        }
    }

    /// <summary>
    /// Values are explicit hex codes, not sequential: RTD = 0x10 is the smallest but is listed near
    /// the end, and A4D2 = 0x31 falls numerically between AI and AO. Any new code needs its own
    /// case in ToDisplayString.
    /// </summary>
    public enum AnalogOutputModuleType : byte
    {
        MCU = 0xF0,     // 240
        DIO = 0x11,     // 17
        DI = 0x12,      // 18
        DO = 0x13,      // 19
        AI = 0x21,      // 33
        AO = 0x32,      // 50
        A4D2 = 0x31,    // 49
        A2D4 = 0x33,    // 51
        DC = 0x43,      // 67
        RTD = 0x10,     // 16
        ELD = 0x62      // 98
    };

    public static class AnalogOutputTypeEx
    {
        public static string ToDisplayString(this AnalogOutputModuleType it)
        {
            switch (it)
            {
            case AnalogOutputModuleType.MCU: return "MCU";
            case AnalogOutputModuleType.DIO: return "DIO";
            case AnalogOutputModuleType.DI: return "DI";
            case AnalogOutputModuleType.DO: return "DO";
            case AnalogOutputModuleType.AI: return "AI";
            case AnalogOutputModuleType.AO: return "AO";
            case AnalogOutputModuleType.A4D2: return "A4D2";
            case AnalogOutputModuleType.A2D4: return "A2D4";
            case AnalogOutputModuleType.DC: return "DC";
            case AnalogOutputModuleType.RTD: return "RTD";
            case AnalogOutputModuleType.ELD: return "ELD"; }

             // Unlisted codes, such as (AnalogOutputModuleType)0x20, print in decimal as '32'.
             return string.Format("'{0}'", it);
        }
    }

    /// <summary>
    /// 4 ~ 20 is stored as 0 and 0 ~ 20 as 1, so a ChannelAO or ChannelAI whose AnalogRange was
    /// never set is in the 4 ~ 20 range.
    /// </summary>
    public enum AnalogRange : uint
    {
        _4_20 = 0,
        _0_20 = 1,
    }

    public static class AnalogRangeEx
    {
        public static string ToDisplayString(this AnalogRange it)
        {
            switch (it)
            {
                case AnalogRange._4_20: return "4 ~ 20";
                case AnalogRange._0_20: return "0 ~ 20";
            }

            return string.Format("'{0}'", it);
        }
    }

    // FLOAT32, INT32, UINT32, INT16, UINT16
    public enum AnalogOutputDataType : uint
    {
        /// <summary>
        /// Numbering starts at 1, so the type's default of 0 names no member: a ChannelAO whose
        /// DataType was never set prints as '0' through ToDisplayString.
        /// </summary>
        INT16 = 1,
        UINT16,
        INT32,
        UINT32,
        FLOAT32,
    }

    public static class AnalogOutputDataTypeEx
    {
        public static string ToDisplayString(this AnalogOutputDataType it)
        {
            switch (it)
            {
                case AnalogOutputDataType.INT16: return "INT16";
                case AnalogOutputDataType.UINT16: return "UINT16";
                case AnalogOutputDataType.INT32: return "INT32";
                case AnalogOutputDataType.UINT32: return "UINT32";
                case AnalogOutputDataType.FLOAT32: return "FLOAT32";
            }

            return string.Format("'{0}'", it);
        }
    }

    public static class SetupAOEx
    {
        /// <summary>
        /// Maps each AnalogOutputParam member to its label. A member with no case here prints as
        /// its enum name in quotes, so a new AnalogOutputParam member needs a matching case to get
        /// a proper label.
        /// </summary>
        public static string ToDisplayString(this AnalogOutputParam it)
        {
            switch (it)
            {
                case AnalogOutputParam.No: return "No";
                case AnalogOutputParam.VoltageA: return "Voltage A";
                case AnalogOutputParam.VoltageB: return "Voltage B";
                case AnalogOutputParam.VoltageC: return "Voltage C";
                case AnalogOutputParam.Voltage_LN_Average: return "Voltage LN Avg.";
                case AnalogOutputParam.VoltageAB: return "Voltage AB";
                case AnalogOutputParam.VoltageBC: return "Voltage BC";
                case AnalogOutputParam.VoltageCA: return "Voltage CA";
                case AnalogOutputParam.Voltage_LL_Average: return "Voltage LL Avg.";
                case AnalogOutputParam.CurrentA: return "Current A";
                case AnalogOutputParam.CurrentB: return "Current B";
                case AnalogOutputParam.CurrentC: return "Current C";
                case AnalogOutputParam.CurrentAverage: return "Current Avg.";
                case AnalogOutputParam.KW: return "kW";
                case AnalogOutputParam.PF: return "Power Factor";
                case AnalogOutputParam.KVAR: return "kVAR";
                case AnalogOutputParam.KVA: return "kVA";
                case AnalogOutputParam.Frequency: return "Frequency";
                case AnalogOutputParam.UserDefined: return "User Defined";
            }

            return string.Format("'{0}'", it);
        }
    }

    #endregion

    public class SetupAO : SetupModule
    {
        [DisplayName("AO Channel")]
        public List<ChannelAO> Channels { get; set; }

        [DisplayName("Module Info")]
        public List<StuffModuleInfo> Modules { get; set; }

        /// <summary>
        /// Both lists start empty rather than null, so channels and module info can be added right
        /// after construction.
        /// </summary>
        public SetupAO()
        {
            ModuleType = ModuleTypeInfo.AO;

            Channels = new List<ChannelAO>();
            Modules = new List<StuffModuleInfo>();
        }
    }

    /// <summary>
    /// One output channel, stored as XML attributes and named by ChannelID through GetName. Until
    /// they are set, ModuleID defaults to MCU and DataType to the unnamed value 0.
    /// </summary>
    public class ChannelAO : IChannelName
    {
        [XmlAttribute("AO Channel")]
        public ushort ChannelID { get; set; }

        [XmlAttribute("Parameter")]
        public AnalogOutputParam AnalogOutputParam { get; set; }

        [XmlAttribute("Analog Range")]
        public AnalogRange AnalogRange { get; set; }

        [XmlAttribute("High Value")]
        public float HighValue { get; set; }

        [XmlAttribute("Low Value")]
        public float LowValue { get; set; }

        [XmlAttribute("Module ID")]
        public AnalogOutputModuleID ModuleID { get; set; }

        [XmlAttribute("Module Type")]
        public AnalogOutputModuleType ModuleType { get; set; }

        [XmlAttribute("Offset")]
        public ushort Offset { get; set; }

        [XmlAttribute("Data Type")]
        public AnalogOutputDataType DataType { get; set; }

        public object GetName()
        {
            return ChannelID;
        }
    }

}
