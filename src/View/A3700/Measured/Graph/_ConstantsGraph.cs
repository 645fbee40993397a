/*
 * Holds shared labels, phase colours, scale steps and value formatters for the measurement graphs.
 * The voltage and current phasor formatters both route through FormatForPhasor, which picks the
 * number of decimals from the magnitude. Each formatter is also wrapped in a Provider instance.
 */
using LanvoNix.View.Parsers;
using System;
using System.Drawing;
using System.Linq;

namespace LanvoNix.View.A3700.Measured.Graph
{
    public static class _ConstantsGraph
    {
        public const string   UnitPercent = "[%]";

        public const string   UnitVoltage = "[V]";
        public const string   UnitCurrent = "[A]";

        public const string   NameVoltage = "Voltage " + UnitVoltage;
        public const string   NameCurrent = "Current " + UnitCurrent;

        public const string   NameVPercent = "Voltage " + UnitPercent;
        public const string   NameIPercent = "Current " + UnitPercent;

        public const string   VoltageA = "V A";
        public const string   VoltageAB = "V AB";
        public const string   VoltageB = "V B";
        public const string   VoltageBC = "V BC";
        public const string   VoltageC = "V C";
        public const string   VoltageCA = "V CA";

        public const string   CurrentA = "I A";
        public const string   CurrentB = "I B";
        public const string   CurrentC = "I C";

        public static readonly Color PhaseA = Color.Black;
        public static readonly Color PhaseB = Color.Red;
        public static readonly Color PhaseC = Color.FromArgb(0, 104, 183);

        /// <summary>
        /// 1, 2, 5, 10, 20, 50, 100, 200, 500 .... 
        /// </summary>
        public static readonly double[] Scales = Enumerable.Range(-2, 10).SelectMany(x => new[] { 1, 2, 5 }, (x, y) => y * Math.Pow(10, x)).ToArray();

        /// <summary>
        /// The first three entries are the phase colours in A, B, C order, followed by three
        /// further colours for extra series.
        /// </summary>
        public static readonly Color[]  ColorListAll = new[] { PhaseA, PhaseB, PhaseC, Color.Gray, Color.FromArgb(255, 128, 0), Color.FromArgb(128, 255, 255) };

        public static readonly ProviderSingleStdPrefix ConvStdUnitCommon = new ProviderSingleStdPrefix();

        public static readonly ProviderSingle ConvPercent = new ProviderSingle(1);

        public static readonly Provider<float, string> ConvVoltForPhasor     = new Provider<float, string>(FormatVoltForPhasor);
        public static readonly Provider<float, string> ConvCurrForPhasor     = new Provider<float, string>(FormatCurrForPhasor);
        public static readonly Provider<float, string> ConvAngleForPhasor    = new Provider<float, string>(FormatAngleForPhasor);


        /// <summary>
        /// Keeps the printed number short: the loop counts how many integer digits the magnitude
        /// has (at most three), and the decimals shrink to match. For 12.3456 the first check sees
        /// 12.346 &gt;= 10, so length becomes 1; then 12.35 &lt; 100 stops the loop, giving F2 and
        /// "12.35".
        /// </summary>
        private static string FormatForPhasor(float f, bool useNegative, string suffix)
        {
            // Item1 is the number to print, and Item2 is text placed just before the suffix inside
            // the brackets.
            var values = f.Exchange(0, useNegative);
            var length = 0;
            var shift = 10;

            var value = values.Item1;
            var full = values.Item2;

            // The sign is dropped only for the digit count; the printed value keeps its sign.
            var abs = (double)(value < 0 ? -value : value);

            for(var idx = 0; idx < 3; idx++)
            {
                // Rounding at the precision that would be printed catches carries: 9.9996 rounds
                // to 10.000, so it counts as two digits and prints as "10.00" rather than
                // "10.000".
                if (Math.Round(abs, 3 - idx) < shift)
                    break;
                
                length++;
                shift *= 10;
            }

            // Values of 1000 or more reach length 3 and print with no decimals.
            return $"{value.ToString("F" + (3 - length).ToString())} [{full}{suffix}]";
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
            // Angles always get one decimal and no scaling.
            return $"{f:f1} [deg]";
        }
    }
}
