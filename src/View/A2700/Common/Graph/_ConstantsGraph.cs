/*
 * Shared constants and formatters for graph views: unit and axis labels, phase channel names,
 * phase colours and palettes, a ladder of scale steps, and Provider objects that wrap the phasor
 * formatting methods. Scales holds 1, 2 and 5 times each power of ten from 10^-2 to 10^7,
 * ascending, giving 30 values from 0.01 to 5e7. The voltage and current providers both pass each
 * float through FormatForPhasor. That method scales the value with Exchange and picks a decimal
 * count from the size of the scaled number.
 */
using System;
using System.Drawing;
using System.Linq;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Common.Graph
{
    public static class _ConstantsGraph
    {
        //基本
        public const string UnitPercent = "[%]";
        public const string UnitVoltage = "[V]";
        public const string UnitCurrent = "[A]";

        public const string NameVoltage = "Voltage [V]";
        public const string NameCurrent = "Current [A]";
        public const string NameVPercent = "Voltage [%]";
        public const string NameIPercent = "Current [%]";

        public const string VoltageA = "V A";
        public const string VoltageAB = "V AB";
        public const string VoltageB = "V B";
        public const string VoltageBC = "V BC";
        public const string VoltageC = "V C";
        public const string VoltageCA = "V CA";

        public const string CurrentA = "I A";
        public const string CurrentB = "I B";
        public const string CurrentC = "I C";

        //相量図用

        private static string FormatForPhasor(float f, bool useNegative, string suffix)
        {
            // Exchange returns a scaled value in Item1 and a text in Item2, which is written in
            // front of the unit inside the brackets.
            var t = f.Exchange(0, useNegative);

            int decimal_count = 0;
            int limit = 10;
            const int digit_total = 3;

            var val_1 = t.Item1 >= 0.0 ? t.Item1 : -t.Item1;

            // Picks the decimal count so the scaled magnitude shows about four digits: below 10
            // gives F3, below 100 gives F2, below 1000 gives F1, otherwise F0. For 12.3456,
            // rounding to 3 places gives 12.346, which is not below 10. Rounding to 2 places gives
            // 12.35, which is below 100, so the text is "12.35".
            for (; decimal_count < digit_total; ++decimal_count, limit *= 10)
            {
                // Testing the rounded value rather than the raw one keeps 9.9996 from printing as
                // 10.000: it rounds to 10.0, fails the first test and gets F2 instead.
                if (Math.Round(val_1, digit_total - decimal_count) < limit)
                    break;
            }

            return t.Item1.ToString("F" + (digit_total - decimal_count).ToString()) + " [" + t.Item2 + suffix + "]";
        }

        public static string FormatVoltForPhasor(float f)
        {
            return FormatForPhasor(f, false, "V");
        }

        public static string FormatCurrForPhasor(float f)
        {
            return FormatForPhasor(f, false, "A");
        }

        public static string FormatAngleForPhasor(float f)
        {
            return string.Format("{0:f1} [deg]", f);
        }

        //色

        public static readonly Color PhaseA = Color.Black;
        public static readonly Color PhaseB = Color.Red;
        /// <summary>
        /// Phase C uses a custom blue. The three phase colours lead every palette below, so phases
        /// A, B and C keep the same colour in each list.
        /// </summary>
        public static readonly Color PhaseC = Color.FromArgb(0x0, 0x68, 0xb7);

        //原点の値

        public static readonly double[] Scales
            = Enumerable.Range(-2, 10).SelectMany(a => new[] { 1, 2, 5 }, (b, a) => a * Math.Pow(10, b)).ToArray();

        public static readonly Color[] ColorListBasic = { PhaseA, PhaseB, PhaseC, Color.Gray, Color.FromArgb(255, 128, 0), Color.FromArgb(128, 255, 255) };
        public static readonly Color[] ColorListShort = { PhaseA, PhaseB, PhaseC, Color.Green };
        public static readonly Color[] ColorListExtend = { PhaseA, PhaseB, PhaseC, Color.Gray, Color.FromArgb(255, 128, 0), Color.FromArgb(128, 255, 255), Color.Green, Color.Gold };
        
        //単位

        public static readonly Parsers.ProviderSingleStdPrefix ConvStdUnitCommon = new Parsers.ProviderSingleStdPrefix();
        public static readonly Parsers.ProviderSingle ConvPercent = new Parsers.ProviderSingle(1);

        //相量図表示用

        public static readonly Parsers.Provider<float, string> ConvVoltForPhasor
            = new Parsers.Provider<float, string>(FormatVoltForPhasor);
        public static readonly Parsers.Provider<float, string> ConvCurrForPhasor
            = new Parsers.Provider<float, string>(FormatCurrForPhasor);
        public static readonly Parsers.Provider<float, string> ConvAngleForPhasor
            = new Parsers.Provider<float, string>(FormatAngleForPhasor);
    }
}
