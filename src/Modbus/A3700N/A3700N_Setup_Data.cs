/*
 * Bundles a value with a list of SectionType entries (Applicable<T>) and turns device-setting enum
 * values into text for display. Each ToDisplayString and ToUnitString is a pure switch expression:
 * each listed member maps to a fixed label, and any other value falls to a discard arm. For most
 * enums that arm wraps the value's own ToString text in single quotes, for SignType2 and
 * NotificationDO in parentheses, and for ToUnitString(AnalogOutputParam) it returns a fixed
 * "(None)". GetChannelDOCount maps a notification module type to a channel count. No method keeps
 * state, so they can be called in any order and from any thread.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N
{
    /// <summary>
    /// Holds one value of any type next to a list of SectionType values; both properties are
    /// settable and nothing checks them, so an instance may hold a default value and a null list.
    /// </summary>
    public class Applicable<T>
    {
        public T Stuff { get; set; }
        /// <summary>
        /// Can be null, because the parameterless constructor passes null here, so readers of
        /// Sections must test for null before enumerating it.
        /// </summary>
        public List<SectionType> Sections { get; set; }

        /// <summary>
        /// Chains to the two-argument constructor with default(T) and a null list, so Stuff starts
        /// as null for reference types and as zero or false for value types.
        /// </summary>
        public Applicable()
            : this(default(T), null)
        {
        }

        /// <summary>
        /// Stores both arguments as given; the list reference is kept, not copied, so later changes
        /// the caller makes to that list are visible through Sections.
        /// </summary>
        public Applicable(T stuff, List<SectionType> sections)
        {
            this.Stuff = stuff;
            this.Sections = sections;
        }
    }

    /// <summary>
    /// A non-generic companion exists because C# cannot infer a class's type argument from
    /// constructor arguments but can infer a method's, so Applicable.From(5, list) yields an
    /// Applicable&lt;int&gt; without writing the type.
    /// </summary>
    public static class Applicable
    {
        public static Applicable<T> From<T>(T stuff, List<SectionType> sections)
        {
            return new Applicable<T>(stuff, sections);
        }
    }

    /// <summary>
    /// Extension methods, so callers write value.ToDisplayString() directly on the enum value;
    /// overload resolution picks the method by the enum's static type.
    /// </summary>
    public static class EnumsEx
    {
        /// <summary>
        /// Most labels equal the member name, but VoltageRelay gains a space as "Voltage relay"; an
        /// unlisted value such as a raw number cast to the enum comes back quoted, for example '7'
        /// in quotes.
        /// </summary>
        public static string ToDisplayString(this DCStringType it) => it switch
        {
            DCStringType.No => "No",
            DCStringType.VoltageRelay => "Voltage relay",
            DCStringType.Fuse => "Fuse",
            DCStringType.Discharge => "Discharge",
            DCStringType.Charge => "Charge",
            _ => $"'{it}'"
        };

        /// <summary>
        /// Member names start with an underscore because identifiers cannot begin with a digit; the
        /// label drops it and writes the range with a tilde, so _4_20 becomes "4 ~ 20".
        /// </summary>
        public static string ToDisplayString(this AnalogType it) => it switch
        {
            AnalogType._4_20 => "4 ~ 20",
            AnalogType._0_20 => "0 ~ 20",
            _ => $"'{it}'"
        };

        /// <summary>
        /// Each label is the bare number from the member name, so _16 gives "16"; a value outside
        /// the six listed comes back in single quotes.
        /// </summary>
        public static string ToDisplayString(this AverageSize it) => it switch
        {
            AverageSize._1 => "1",
            AverageSize._2 => "2",
            AverageSize._4 => "4",
            AverageSize._8 => "8",
            AverageSize._16 => "16",
            AverageSize._32 => "32",
            _ => $"'{it}'",
        };

        /// <summary>
        /// Phase-to-neutral voltages get a "VLN" prefix and phase-to-phase voltages "VLL", so
        /// VoltageAB becomes "VLL AB". Power labels carry a k-unit in parentheses, as in "P (kW)",
        /// while ToUnitString further down gives the base unit for the same members.
        /// </summary>
        public static string ToDisplayString(this AnalogOutputParam it) => it switch
        {
            AnalogOutputParam.None => "None",
            AnalogOutputParam.VoltageA => "VLN A",
            AnalogOutputParam.VoltageB => "VLN B",
            AnalogOutputParam.VoltageC => "VLN C",
            AnalogOutputParam.Voltage_LN_Average => "VLN Avg.",
            AnalogOutputParam.VoltageAB => "VLL AB",
            AnalogOutputParam.VoltageBC => "VLL BC",
            AnalogOutputParam.VoltageCA => "VLL CA",
            AnalogOutputParam.Voltage_LL_Average => "VLL Avg.",
            AnalogOutputParam.CurrentA => "I A",
            AnalogOutputParam.CurrentB => "I B",
            AnalogOutputParam.CurrentC => "I C",
            AnalogOutputParam.CurrentAverage => "I Avg.",
            AnalogOutputParam.ActivePower => "P (kW)",
            AnalogOutputParam.ReactivePower => "Q (kVAR)",
            AnalogOutputParam.ApparentPower => "S (kVA)",
            AnalogOutputParam.PF => "PF",
            AnalogOutputParam.Frequency => "Frequency (Hz)",
            _ => $"'{it}'"
        };

        /// <summary>
        /// Unlike ModuleID below, this set has an MCU entry in addition to the digits 1 to 9.
        /// </summary>
        public static string ToDisplayString(this AnalogOutputModuleID it) => it switch
        {
            AnalogOutputModuleID.MCU => "MCU",
            AnalogOutputModuleID._1 => "1",
            AnalogOutputModuleID._2 => "2",
            AnalogOutputModuleID._3 => "3",
            AnalogOutputModuleID._4 => "4",
            AnalogOutputModuleID._5 => "5",
            AnalogOutputModuleID._6 => "6",
            AnalogOutputModuleID._7 => "7",
            AnalogOutputModuleID._8 => "8",
            AnalogOutputModuleID._9 => "9",
            _ => $"'{it}'"
        };

        /// <summary>
        /// Digits 1 to 9 only, so there is no MCU label; any other value returns quoted.
        /// </summary>
        public static string ToDisplayString(this ModuleID it) => it switch
        {
            ModuleID._1 => "1",
            ModuleID._2 => "2",
            ModuleID._3 => "3",
            ModuleID._4 => "4",
            ModuleID._5 => "5",
            ModuleID._6 => "6",
            ModuleID._7 => "7",
            ModuleID._8 => "8",
            ModuleID._9 => "9",
            _ => $"'{it}'"
        };

        /// <summary>
        /// Every label equals its member name, so the switch only differs from ToString in how
        /// unlisted values are shown.
        /// </summary>
        public static string ToDisplayString(this AnalogOutputModuleType it) => it switch
        {
            AnalogOutputModuleType.MCU => "MCU",
            AnalogOutputModuleType.DIO => "DIO",
            AnalogOutputModuleType.DI => "DI",
            AnalogOutputModuleType.DO => "DO",
            AnalogOutputModuleType.AI => "AI",
            AnalogOutputModuleType.AO => "AO",
            AnalogOutputModuleType.A4D2 => "A4D2",
            AnalogOutputModuleType.A2D4 => "A2D4",
            AnalogOutputModuleType.DC => "DC",
            AnalogOutputModuleType.RTD => "RTD",
            AnalogOutputModuleType.ELD => "ELD",
            _ => $"'{it}'"
        };

        /// <summary>
        /// Labels repeat the member names; an unlisted value returns quoted.
        /// </summary>
        public static string ToDisplayString(this AnalogOutputDataType it) => it switch
        {
            AnalogOutputDataType.INT16 => "INT16",
            AnalogOutputDataType.UINT16 => "UINT16",
            AnalogOutputDataType.INT32 => "INT32",
            AnalogOutputDataType.UINT32 => "UINT32",
            AnalogOutputDataType.FLOAT32 => "FLOAT32",
            _ => $"'{it}'"
        };

        /// <summary>
        /// EnergyPulse is split into two words, giving "Energy Pulse".
        /// </summary>
        public static string ToDisplayString(this TypeDO it) => it switch
        {
            TypeDO.Latch => "Latch",
            TypeDO.Pulse => "Pulse",
            TypeDO.EnergyPulse => "Energy Pulse",
            _ => $"'{it}'"
        };

        /// <summary>
        /// SelfReset becomes the hyphenated "Self-Resetting" and DefiniteTime becomes "Definite
        /// Time".
        /// </summary>
        public static string ToDisplayString(this HoldModeDO it) => it switch
        {
            HoldModeDO.Continuous => "Continuous",
            HoldModeDO.SelfReset => "Self-Resetting",
            HoldModeDO.DefiniteTime => "Definite Time",
            _ => $"'{it}'"
        };

        /// <summary>
        /// Names put the unit first and the labels put it last, so KWhReceived gives "Received kWh"
        /// and KVARhQ3 gives "Q3 kVARh".
        /// </summary>
        public static string ToDisplayString(this EnergyParameter it) => it switch
        {
            EnergyParameter.No => "No",
            EnergyParameter.KWhReceived => "Received kWh",
            EnergyParameter.KWhDelivered => "Delivered kWh",
            EnergyParameter.KVARhPositive => "Positive kVARh",
            EnergyParameter.KVARhNegative => "Negative kVARh",
            EnergyParameter.KVARhQ1 => "Q1 kVARh",
            EnergyParameter.KVARhQ2 => "Q2 kVARh",
            EnergyParameter.KVARhQ3 => "Q3 kVARh",
            EnergyParameter.KVARhQ4 => "Q4 kVARh",
            _ => $"'{it}'"
        };

        /// <summary>
        /// ClearID and ConflictID are split into two words; the other labels equal the member
        /// names.
        /// </summary>
        public static string ToDisplayString(this ConnectionState it) => it switch
        {
            ConnectionState.Disconnected => "Disconnected",
            ConnectionState.ClearID => "Clear ID",
            ConnectionState.ConflictID => "Conflict ID",
            ConnectionState.Connected => "Connected",
            ConnectionState.Unstable => "Unstable",
            _ => $"'{it}'"
        };

        /// <summary>
        /// Labels equal the member names; an unlisted value returns quoted.
        /// </summary>
        public static string ToDisplayString(this OperationState it) => it switch
        {
            OperationState.Unidentified => "Unidentified",
            OperationState.Identified => "Identified",
            OperationState.Synchronized => "Synchronized",
            OperationState.Operation => "Operation",
            _ => $"'{it}'"
        };

        /// <summary>
        /// The label includes the bracketed unit that ToUnitString(TempUnit) returns on its own, so
        /// Celsius gives "Celsius [°C]" here and "[°C]" there.
        /// </summary>
        public static string ToDisplayString(this TempUnit it) => it switch
        {
            TempUnit.Celsius => "Celsius [°C]",
            TempUnit.Fahrenheit => "Fahrenheit [°F]",
            _ => $"'{it}'"
        };

        /// <summary>
        /// One label names the energy, reactive and apparent units together, so kWh gives "kWh,
        /// kVARh, kVAh".
        /// </summary>
        public static string ToDisplayString(this EnergyUnit it) => it switch
        {
            EnergyUnit.kWh => "kWh, kVARh, kVAh",
            EnergyUnit.Wh => "Wh, VARh, VAh",
            _ => $"'{it}'"
        };

        /// <summary>
        /// HalfCycle and OneCycle become hyphenated labels; Fundamental is unchanged.
        /// </summary>
        public static string ToDisplayString(this RmsType it) => it switch
        {
            RmsType.HalfCycle => "Half-Cycle",
            RmsType.OneCycle => "One-Cycle",
            RmsType.Fundamental => "Fundamental",
            _ => $"'{it}'"
        };

        /// <summary>
        /// The wire count moves to the front, so Wiring3 gives "3-Wire".
        /// </summary>
        public static string ToDisplayString(this WiringRTD it) => it switch
        {
            WiringRTD.Wiring4 => "4-Wire",
            WiringRTD.Wiring3 => "3-Wire",
            WiringRTD.Wiring2 => "2-Wire",
            _ => $"'{it}'"
        };

        /// <summary>
        /// Each label also shows the matching bit value, so High gives "High (1)".
        /// </summary>
        public static string ToDisplayString(this LowHigh it) => it switch
        {
            LowHigh.Low => "Low (0)",
            LowHigh.High => "High (1)",
            _ => $"'{it}'"
        };

        /// <summary>
        /// NoUse becomes "No use" and the digit members give the bare digit; module IDs here run
        /// from 1 to 9.
        /// </summary>
        public static string ToDisplayString(this EventModuleID it) => it switch
        {
            EventModuleID.NoUse => "No use",
            EventModuleID._1 => "1",
            EventModuleID._2 => "2",
            EventModuleID._3 => "3",
            EventModuleID._4 => "4",
            EventModuleID._5 => "5",
            EventModuleID._6 => "6",
            EventModuleID._7 => "7",
            EventModuleID._8 => "8",
            EventModuleID._9 => "9",
            _ => $"'{it}'"
        };

        /// <summary>
        /// Channels run only from 1 to 6, against 1 to 9 for module IDs.
        /// </summary>
        public static string ToDisplayString(this EventModuleChannel it) => it switch
        {
            EventModuleChannel.NoUse => "No use",
            EventModuleChannel._1 => "1",
            EventModuleChannel._2 => "2",
            EventModuleChannel._3 => "3",
            EventModuleChannel._4 => "4",
            EventModuleChannel._5 => "5",
            EventModuleChannel._6 => "6",
            _ => $"'{it}'"
        };

        /// <summary>
        /// Gives the same labels as the EventModuleID overload, so text alone cannot tell the two
        /// enums apart.
        /// </summary>
        public static string ToDisplayString(this EventModuleIDRaw it) => it switch
        {
            EventModuleIDRaw.NoUse => "No use",
            EventModuleIDRaw._1 => "1",
            EventModuleIDRaw._2 => "2",
            EventModuleIDRaw._3 => "3",
            EventModuleIDRaw._4 => "4",
            EventModuleIDRaw._5 => "5",
            EventModuleIDRaw._6 => "6",
            EventModuleIDRaw._7 => "7",
            EventModuleIDRaw._8 => "8",
            EventModuleIDRaw._9 => "9",
            _ => $"'{it}'"
        };

        /// <summary>
        /// Gives the same labels as the EventModuleChannel overload, with channels 1 to 6.
        /// </summary>
        public static string ToDisplayString(this EventModuleChannelRaw it) => it switch
        {
            EventModuleChannelRaw.NoUse => "No use",
            EventModuleChannelRaw._1 => "1",
            EventModuleChannelRaw._2 => "2",
            EventModuleChannelRaw._3 => "3",
            EventModuleChannelRaw._4 => "4",
            EventModuleChannelRaw._5 => "5",
            EventModuleChannelRaw._6 => "6",
            _ => $"'{it}'"
        };

        /// <summary>
        /// Here the fallback uses parentheses rather than single quotes, so an unlisted value shows
        /// as "(value)".
        /// </summary>
        public static string ToDisplayString(this SignType2 it) => it switch
        {
            SignType2.Unsigned => "Unsigned",
            SignType2.Signed => "Signed",
            _ => $"({it})"
        };

        /// <summary>
        /// Each member name pairs a module number after M with a channel number after C. Any member
        /// with module 0 or channel 0 gives "No Use", and the rest give a two-digit module tag plus
        /// a channel, so M3C5 gives "[03] CH-5". Listing order does not matter, because every arm
        /// is a distinct constant; an unlisted value returns in parentheses.
        /// </summary>
        public static string ToDisplayString(this NotificationDO it) => it switch
        {
            NotificationDO.M0C1 => "No Use",
            NotificationDO.M0C0 => "No Use",
            NotificationDO.M0C2 => "No Use",
            NotificationDO.M0C3 => "No Use",
            NotificationDO.M0C4 => "No Use",
            NotificationDO.M0C5 => "No Use",
            NotificationDO.M0C6 => "No Use",
            NotificationDO.M1C0 => "No Use",
            NotificationDO.M1C1 => $"[01] CH-1",
            NotificationDO.M1C2 => $"[01] CH-2",
            NotificationDO.M1C3 => $"[01] CH-3",
            NotificationDO.M1C4 => $"[01] CH-4",
            NotificationDO.M1C5 => $"[01] CH-5",
            NotificationDO.M1C6 => $"[01] CH-6",
            NotificationDO.M2C0 => "No Use",
            NotificationDO.M2C1 => $"[02] CH-1",
            NotificationDO.M2C2 => $"[02] CH-2",
            NotificationDO.M2C3 => $"[02] CH-3",
            NotificationDO.M2C4 => $"[02] CH-4",
            NotificationDO.M2C5 => $"[02] CH-5",
            NotificationDO.M2C6 => $"[02] CH-6",
            NotificationDO.M3C0 => "No Use",
            NotificationDO.M3C1 => $"[03] CH-1",
            NotificationDO.M3C2 => $"[03] CH-2",
            NotificationDO.M3C3 => $"[03] CH-3",
            NotificationDO.M3C4 => $"[03] CH-4",
            NotificationDO.M3C5 => $"[03] CH-5",
            NotificationDO.M3C6 => $"[03] CH-6",
            NotificationDO.M4C0 => "No Use",
            NotificationDO.M4C1 => $"[04] CH-1",
            NotificationDO.M4C2 => $"[04] CH-2",
            NotificationDO.M4C3 => $"[04] CH-3",
            NotificationDO.M4C4 => $"[04] CH-4",
            NotificationDO.M4C5 => $"[04] CH-5",
            NotificationDO.M4C6 => $"[04] CH-6",
            NotificationDO.M5C0 => "No Use",
            NotificationDO.M5C1 => $"[05] CH-1",
            NotificationDO.M5C2 => $"[05] CH-2",
            NotificationDO.M5C3 => $"[05] CH-3",
            NotificationDO.M5C4 => $"[05] CH-4",
            NotificationDO.M5C5 => $"[05] CH-5",
            NotificationDO.M5C6 => $"[05] CH-6",
            NotificationDO.M6C0 => "No Use",
            NotificationDO.M6C1 => $"[06] CH-1",
            NotificationDO.M6C2 => $"[06] CH-2",
            NotificationDO.M6C3 => $"[06] CH-3",
            NotificationDO.M6C4 => $"[06] CH-4",
            NotificationDO.M6C5 => $"[06] CH-5",
            NotificationDO.M6C6 => $"[06] CH-6",
            NotificationDO.M7C0 => "No Use",
            NotificationDO.M7C1 => $"[07] CH-1",
            NotificationDO.M7C2 => $"[07] CH-2",
            NotificationDO.M7C3 => $"[07] CH-3",
            NotificationDO.M7C4 => $"[07] CH-4",
            NotificationDO.M7C5 => $"[07] CH-5",
            NotificationDO.M7C6 => $"[07] CH-6",
            NotificationDO.M8C0 => "No Use",
            NotificationDO.M8C1 => $"[08] CH-1",
            NotificationDO.M8C2 => $"[08] CH-2",
            NotificationDO.M8C3 => $"[08] CH-3",
            NotificationDO.M8C4 => $"[08] CH-4",
            NotificationDO.M8C5 => $"[08] CH-5",
            NotificationDO.M8C6 => $"[08] CH-6",
            NotificationDO.M9C0 => "No Use",
            NotificationDO.M9C1 => $"[09] CH-1",
            NotificationDO.M9C2 => $"[09] CH-2",
            NotificationDO.M9C3 => $"[09] CH-3",
            NotificationDO.M9C4 => $"[09] CH-4",
            NotificationDO.M9C5 => $"[09] CH-5",
            NotificationDO.M9C6 => $"[09] CH-6",
            _ => $"({it})"
        };

        /// <summary>
        /// Follows the same layout as the overload above, but the channel prefix is the ModuleType
        /// value's text instead of "CH". If type prints as DO, M2C4 gives "[02] DO-4". The type
        /// argument is ignored for every "No Use" case.
        /// </summary>
        public static string ToDisplayString(this NotificationDO it, ModuleType type) => it switch
        {
            NotificationDO.M0C1 => "No Use",
            NotificationDO.M0C0 => "No Use",
            NotificationDO.M0C2 => "No Use",
            NotificationDO.M0C3 => "No Use",
            NotificationDO.M0C4 => "No Use",
            NotificationDO.M0C5 => "No Use",
            NotificationDO.M0C6 => "No Use",
            NotificationDO.M1C0 => "No Use",
            NotificationDO.M1C1 => $"[01] {type}-1",
            NotificationDO.M1C2 => $"[01] {type}-2",
            NotificationDO.M1C3 => $"[01] {type}-3",
            NotificationDO.M1C4 => $"[01] {type}-4",
            NotificationDO.M1C5 => $"[01] {type}-5",
            NotificationDO.M1C6 => $"[01] {type}-6",
            NotificationDO.M2C0 => "No Use",
            NotificationDO.M2C1 => $"[02] {type}-1",
            NotificationDO.M2C2 => $"[02] {type}-2",
            NotificationDO.M2C3 => $"[02] {type}-3",
            NotificationDO.M2C4 => $"[02] {type}-4",
            NotificationDO.M2C5 => $"[02] {type}-5",
            NotificationDO.M2C6 => $"[02] {type}-6",
            NotificationDO.M3C0 => "No Use",
            NotificationDO.M3C1 => $"[03] {type}-1",
            NotificationDO.M3C2 => $"[03] {type}-2",
            NotificationDO.M3C3 => $"[03] {type}-3",
            NotificationDO.M3C4 => $"[03] {type}-4",
            NotificationDO.M3C5 => $"[03] {type}-5",
            NotificationDO.M3C6 => $"[03] {type}-6",
            NotificationDO.M4C0 => "No Use",
            NotificationDO.M4C1 => $"[04] {type}-1",
            NotificationDO.M4C2 => $"[04] {type}-2",
            NotificationDO.M4C3 => $"[04] {type}-3",
            NotificationDO.M4C4 => $"[04] {type}-4",
            NotificationDO.M4C5 => $"[04] {type}-5",
            NotificationDO.M4C6 => $"[04] {type}-6",
            NotificationDO.M5C0 => "No Use",
            NotificationDO.M5C1 => $"[05] {type}-1",
            NotificationDO.M5C2 => $"[05] {type}-2",
            NotificationDO.M5C3 => $"[05] {type}-3",
            NotificationDO.M5C4 => $"[05] {type}-4",
            NotificationDO.M5C5 => $"[05] {type}-5",
            NotificationDO.M5C6 => $"[05] {type}-6",
            NotificationDO.M6C0 => "No Use",
            NotificationDO.M6C1 => $"[06] {type}-1",
            NotificationDO.M6C2 => $"[06] {type}-2",
            NotificationDO.M6C3 => $"[06] {type}-3",
            NotificationDO.M6C4 => $"[06] {type}-4",
            NotificationDO.M6C5 => $"[06] {type}-5",
            NotificationDO.M6C6 => $"[06] {type}-6",
            NotificationDO.M7C0 => "No Use",
            NotificationDO.M7C1 => $"[07] {type}-1",
            NotificationDO.M7C2 => $"[07] {type}-2",
            NotificationDO.M7C3 => $"[07] {type}-3",
            NotificationDO.M7C4 => $"[07] {type}-4",
            NotificationDO.M7C5 => $"[07] {type}-5",
            NotificationDO.M7C6 => $"[07] {type}-6",
            NotificationDO.M8C0 => "No Use",
            NotificationDO.M8C1 => $"[08] {type}-1",
            NotificationDO.M8C2 => $"[08] {type}-2",
            NotificationDO.M8C3 => $"[08] {type}-3",
            NotificationDO.M8C4 => $"[08] {type}-4",
            NotificationDO.M8C5 => $"[08] {type}-5",
            NotificationDO.M8C6 => $"[08] {type}-6",
            NotificationDO.M9C0 => "No Use",
            NotificationDO.M9C1 => $"[09] {type}-1",
            NotificationDO.M9C2 => $"[09] {type}-2",
            NotificationDO.M9C3 => $"[09] {type}-3",
            NotificationDO.M9C4 => $"[09] {type}-4",
            NotificationDO.M9C5 => $"[09] {type}-5",
            NotificationDO.M9C6 => $"[09] {type}-6",
            _ => $"({it})"
        };

        /// <summary>
        /// Gives the base unit in brackets, so ActivePower gives "[W]" even though its display
        /// label says kW. PF has no unit and gets "(PF)". None and any unlisted value give
        /// "(None)", so unlike the other fallbacks the value itself is not shown.
        /// </summary>
        public static string ToUnitString(this AnalogOutputParam it) => it switch
        {
            AnalogOutputParam.VoltageA => "[V]",
            AnalogOutputParam.VoltageB => "[V]",
            AnalogOutputParam.VoltageC => "[V]",
            AnalogOutputParam.Voltage_LN_Average => "[V]",
            AnalogOutputParam.VoltageAB => "[V]",
            AnalogOutputParam.VoltageBC => "[V]",
            AnalogOutputParam.VoltageCA => "[V]",
            AnalogOutputParam.Voltage_LL_Average => "[V]",
            AnalogOutputParam.CurrentA => "[A]",
            AnalogOutputParam.CurrentB => "[A]",
            AnalogOutputParam.CurrentC => "[A]",
            AnalogOutputParam.CurrentAverage => "[A]",
            AnalogOutputParam.ActivePower => "[W]",
            AnalogOutputParam.ReactivePower => "[VAR]",
            AnalogOutputParam.ApparentPower => "[VA]",
            AnalogOutputParam.Frequency => "[Hz]",
            AnalogOutputParam.PF => "(PF)",
            _ => "(None)"
        };

        /// <summary>
        /// Returns only the bracketed unit, meant to follow a number; an unlisted value returns
        /// quoted.
        /// </summary>
        public static string ToUnitString(this TempUnit it) => it switch
        {
            TempUnit.Celsius => "[°C]",
            TempUnit.Fahrenheit => "[°F]",
            _ => $"'{it}'"
        };

        /// <summary>
        /// Gives how many DO channels a module type has, for example DO gives 6, A2D4 gives 4 and
        /// DC gives 1. Any type not listed gives 0, so a loop from 1 to the count runs no times for
        /// it. The largest count, 6, matches the highest channel, C6, in NotificationDO.
        /// </summary>
        public static ushort GetChannelDOCount(this NotificationModuleType it) => it switch
        {
            NotificationModuleType.DIO => 2,
            NotificationModuleType.DO => 6,
            NotificationModuleType.A4D2 => 2,
            NotificationModuleType.A2D4 => 4,
            NotificationModuleType.DC => 1,
            NotificationModuleType.ELD => 1,
            _ => 0
        };

    }
}
