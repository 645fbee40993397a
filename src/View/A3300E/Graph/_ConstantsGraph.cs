/*
 * Holds shared display values for the graph views: axis names and units, channel labels, three
 * phase colours and a longer colour list, a ladder of scale steps, and value converters. The
 * phasor converters pass a float through the Exchange extension, which yields a number and a text.
 * They then choose the decimal count from the number's size so the printed value keeps about four
 * digits.
 */
using System;
using System.Drawing;
using System.Linq;
using LanvoNix.View.Parsers;


namespace LanvoNix.View.A3300E.Graph
{
    public static class _ConstantsGraph
    {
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

        public static readonly Color PhaseA = Color.Black;
        public static readonly Color PhaseB = Color.Red;
        public static readonly Color PhaseC = Color.FromArgb(0, 104, 183);
        /// <summary>
        /// Exponents -2 to 7, each paired with 1, 2 and 5, give 30 rising steps: 0.01, 0.02, 0.05,
        /// 0.1 and so on up to 5e7.
        /// </summary>
        public static readonly double[] Scales = Enumerable
            .Range(-2, 10)
            .SelectMany(f => new[] { 1, 2, 5 }, (a, b) => b * Math.Pow(10, a))
            .ToArray();
        /// <summary>
        /// The first three entries are the phase colours, so indexes 0 to 2 match phases A to C,
        /// and three more colours follow.
        /// </summary>
        public static readonly Color[] ColorListAll = new[] { PhaseA, PhaseB, PhaseC, Color.Gray, Color.FromArgb(255, 128, 0), Color.FromArgb(128, 255, 255) };
        public static readonly ProviderSingleStdPrefix ConvStdUnitCommon = new ProviderSingleStdPrefix();
        public static readonly ProviderSingle ConvPercent = new ProviderSingle(1);

        /// <summary>
        /// The text is the number, a space, then in brackets the text from Exchange followed by the
        /// suffix.
        /// </summary>
        private static string FormatForPhasor(float f, bool useNegative, string suffix)
        {
            var exchanged = f.Exchange(0, useNegative);

            var n = 0; var t = 10;
            var absolute = exchanged.Item1 >= 0 ? exchanged.Item1 : -exchanged.Item1;

            // The loop picks 3 - n decimals: three below 10, two below 100, one below 1000,
            // otherwise none. For example, 123.4567 passes the 10 and 100 checks and stops at
            // 1000, giving "123.5".
            while (n < 3)
            {
                // Rounding before the compare moves a value that would round up into the next
                // decade to the shorter format, so 9.9996 (10.000 at three decimals) prints as
                // "10.00".
                if (Math.Round(absolute, 3 - n) < t) break;

                n++;
                t *= 10;
            }

            return exchanged.Item1.ToString($"F{3 - n}") + " [" + exchanged.Item2 + suffix + "]";
        }

        public static string FormatVoltForPhasor(float f) => FormatForPhasor(f, false, "V");
        public static string FormatCurrForPhasor(float f) => FormatForPhasor(f, false, "A");
        /// <summary>
        /// Angles always get one decimal, with no prefix handling.
        /// </summary>
        public static string FormatAngleForPhasor(float f) => $"{f:f1} [deg]";

        public static readonly Provider<float, string> ConvVoltForPhasor = new Provider<float, string>(FormatVoltForPhasor);
        public static readonly Provider<float, string> ConvCurrForPhasor = new Provider<float, string>(FormatCurrForPhasor);
        public static readonly Provider<float, string> ConvAngleForPhasor = new Provider<float, string>(FormatAngleForPhasor);
    }
}
