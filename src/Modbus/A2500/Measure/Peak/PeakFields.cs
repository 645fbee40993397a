using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    /// <summary>
    /// Reads and fills the peak records whose layouts were placed by us (StuffMeasMcuAcPeak,
    /// StuffMeasCm1P3FAcPeak, StuffMeasCm3PAc3FeederPeak). A run is a list of names laid out two
    /// words apart from an offset; the property is the name plus a suffix ("_Max",
    /// "_Min_TimeStamp"). Floats take two words, timestamps (uint) two words, a PfStatus one word;
    /// a name the record has no property for is skipped, its words stay unread.
    /// </summary>
    internal static class PeakFields
    {
        internal static ModbusBlockMeas Block(int offset, IList<string> names) => new ModbusBlockMeas((ushort)offset, (ushort)(names.Count * 2));

        internal static void Fill(object stuff, ushort[] data, int offset, string suffix, IList<string> names)
        {
            for (int i = 0; i < names.Count; i++)
            {
                var info = stuff.GetType().GetProperty(names[i] + suffix);
                if (info == null) continue;
                var at = offset + (i * 2);
                if (info.PropertyType == typeof(float)) info.SetValue(stuff, data.ToFloat(at));
                else if (info.PropertyType == typeof(uint)) info.SetValue(stuff, data.ToUInt32(at));
                else info.SetValue(stuff, Enum.ToObject(info.PropertyType, data[at]));
            }
        }

        private static readonly string[] FeederMax = { "I", "IFund", "P", "Q", "S", "Pf", "PfStatus", "IThd", "ITdd", "CrestFactor", "KFactor", "IDemand", "PDemand", "Z", "ZFund" };
        private static readonly string[] FeederMin = { "I", "IFund", "P", "Q", "S", "Pf", "PfStatus" };

        /// <summary>
        /// Feeder n (1 to count) of a multi-feeder CM record, laid out like StuffMeasCm1P2FAcPeak:
        /// each feeder takes 160 words from 160 x (n - 1); Max values from 4, Min values from 54,
        /// their timestamps 80 words after the values. The header words 0 to 3 hold the number of
        /// feeders and each feeder's phase.
        /// </summary>
        internal static IEnumerable<ModbusBlockMeas> FeederWords(int count)
        {
            yield return new ModbusBlockMeas(0, 4);
            for (int n = 0; n < count; n++)
            {
                foreach (var at in new[] { 4, 84 }) yield return Block((160 * n) + at, FeederMax);
                foreach (var at in new[] { 54, 134 }) yield return Block((160 * n) + at, FeederMin);
            }
        }

        internal static T FeederStuff<T>(ushort[] data, int count) where T : new()
        {
            if (data == null || data.Length < ModbusBlockMeas.MaxSize) return default(T);
            var stuff = new T();
            for (int n = 1; n <= count; n++)
            {
                var max = FeederMax.Select(f => f + n).ToList();
                var min = FeederMin.Select(f => f + n).ToList();
                var at = 160 * (n - 1);
                Fill(stuff, data, at + 4, "_Max", max);
                Fill(stuff, data, at + 54, "_Min", min);
                Fill(stuff, data, at + 84, "_Max_TimeStamp", max);
                Fill(stuff, data, at + 134, "_Min_TimeStamp", min);
                var phase = stuff.GetType().GetProperty("PhaseInfo" + n);
                phase?.SetValue(stuff, (PhaseType)data[n]);
            }
            return stuff;
        }
    }
}
