/*
 * Holds shared display text, unit labels, a scale ladder, plot colors and value-to-text providers
 * for the A2300 views, plus a change record type. XChangesForA2300 adds offset, subsection and tag
 * data to XChangesCore, none of which is XML-serialized. The phasor providers wrap private
 * formatters that send a float through Exchange, then choose the decimal places from its magnitude
 * before adding a bracketed unit.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300 {
    public class XChangesForA2300 : XChangesCore {
        public static readonly string DATA_NOT_FOUND = "Backup data not found.";
        public static readonly string DEVICE_NOT_FOUND = "Device not selected.";
        public static readonly string MODULE_NOT_MATCHED = "Module type not matched.";
        public static readonly string MODULE_REMOTE_DISABLED = "Remote setup disabled.";
        public static readonly string ERROR_MARK = "X";
        public static readonly string EMPHASIS = "Emphasis";

        /// <summary>
        /// XmlSerializer skips these three properties, so they are neither written nor restored and
        /// keep their constructor values after deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int Offset { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public IComparable SubSection { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public new string Tag { get; set; }
        /// <summary>
        /// XmlSerializer needs this parameterless constructor; it chains to the full one with every
        /// argument null.
        /// </summary>
        public XChangesForA2300() : this(null, null, null, null) { }

        public XChangesForA2300(string addr, string name, object prev, object curr)
            : base(addr, name, prev, curr) {
            this.Offset = 0;
            this.SubSection = null;
        }

        public override string ToString() {
            // A null SubSection prints as an empty last field rather than failing the format.
            return string.Format("{0}, {1}, {2}, {3}, {4}", Address, Name, Prev, Curr, SubSection ?? "");
        }
    }

    public static class _ConstantsView {
        public const string UnitPercent = "[%]";
        public const string DivPercent = "[%] / div";

        public const string UnitVoltage = "[V]";
        public const string DivVoltage = "[V] / div";
        public const string NameVoltage = "Voltage [V]";
        public const string NameVPercent = "Voltage [%]";

        public const string UnitCurrent = "[A]";
        public const string DivCurrent = "[A] / div";
        public const string NameCurrent = "Current [A]";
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

        public static readonly Color Boarder                        = SystemColors.ActiveBorder;
        /// <summary>
        /// The exponents run from -2 to 7, and each is paired with the multipliers 1, 2 and 5. This
        /// gives 30 ascending steps, 0.01, 0.02, 0.05, 0.1 … 5e7, in the usual 1-2-5 sequence.
        /// </summary>
        public static readonly double[] SCALES                       = Enumerable.Range(-2, 10).SelectMany(a => new[] { 1, 2, 5 }, (b, a) => a * Math.Pow(10.0, b)).ToArray();
        /// <summary>
        /// Six colors; any code indexing this list must stay within indices 0 to 5.
        /// </summary>
        public static readonly Color[] COLOR_LIST                   = new Color[] { Color.Black, Color.Red, Color.Blue, Color.Gray, Color.FromArgb(0xFF, 0x80, 0x00), Color.FromArgb(0x80, 0xFF, 0xFF) };

        /// <summary>
        /// Keeps roughly four significant digits. Example: 12.3456 rounded to 3 places is 12.346,
        /// not under 10, so li becomes 1; rounded to 2 places it is 12.35, under 100, so the result
        /// is "12.35". Values of 1000 or more end with li at 3 and no decimals.
        /// </summary>
        private static string FormatForPhasor(float f, bool useNegative, string suffix)
        {
            var info = f.Exchange(0, useNegative);
            int li = 0, ri = 10;
            // Only the magnitude sets the digit count; the printed Item1 keeps its sign.
            var v = info.Item1 >= 0 ? info.Item1 : -info.Item1;
            while (li < 3)
            {
                // The check uses the rounded value, so 9.9996 rounds to 10.000 and moves on to two
                // places, giving "10.00".
                if (Math.Round(v, 3 - li) < ri) break;
                li++; ri *= 10;
            }
            return info.Item1.ToString("F" + (3 - li).ToString()) + " [" + info.Item2 + suffix + "]";
        }

        private static string FormatVoltForPhasor(float f) { return FormatForPhasor(f, false, "V"); }
        private static string FormatCurrForPhasor(float f) { return FormatForPhasor(f, false, "A"); }
        private static string FormatZCurrForPhasor(float f) { return FormatForPhasor(f, true, "A"); }
        /// <summary>
        /// Angles use one fixed decimal regardless of size.
        /// </summary>
        private static string FormatAngleForPhasor(float f) { return string.Format("{0:f1} [deg]", f); }

        public static readonly ProviderSingleStdPrefix ConvStdUnitCommon   = new ProviderSingleStdPrefix();
        public static readonly ProviderSingle ConvPercent = new ProviderSingle(1);
        public static readonly Provider<float, string> ConvVoltForPhasor   = new Provider<float, string>(FormatVoltForPhasor);
        public static readonly Provider<float, string> ConvCurrForPhasor   = new Provider<float, string>(FormatCurrForPhasor);
        public static readonly Provider<float, string> ConvZCurrForPhasor  = new Provider<float, string>(FormatZCurrForPhasor);
        public static readonly Provider<float, string> ConvAngleForPhasor  = new Provider<float, string>(FormatAngleForPhasor);
    }
}
