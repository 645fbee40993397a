/*
 * Holds the display constants and the shared static value converters for the ViewA2300TEMPNewSetup
 * control. Each converter pairs a lower and an upper bound, and the Level kinds add a step and a
 * format string.
 */
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Wide
{
    public partial class ViewA2300TEMPNewSetup : UserControl, IPollable
    {
        #region Constants
        /// <summary>
        /// Times step by 0.1 and print with one decimal through "F1"; temperatures use the same
        /// step and format.
        /// </summary>
        public static readonly float   TIME_UNIT = 0.1f;
        public static readonly string  TIME_FORMAT = "F1";
        public static readonly float   TEMP_EPSILON = 0.1f;
        public static readonly string  TEMP_FORMAT = "F1";
        #endregion

        #region Converters
        /// <summary>
        /// Each period's lower bound sits one above the matching on-time's lower bound.
        /// </summary>
        private static ProviderUshortLevel  _convPulsePeriod = new ProviderUshortLevel(2, 99, TIME_UNIT, TIME_FORMAT);
        private static ProviderUshortLevel  _convPulseOnTime = new ProviderUshortLevel(1, 99, TIME_UNIT, TIME_FORMAT);

        private static ProviderUshortLevel  _convBuzzerPeriod = new ProviderUshortLevel(2, 50, TIME_UNIT, TIME_FORMAT);
        private static ProviderUshortLevel  _convBuzzerOnTime = new ProviderUshortLevel(1, 50, TIME_UNIT, TIME_FORMAT);

        private static ProviderUshort       _convInterval = new ProviderUshort(1, 10);
        private static ProviderUshort       _convBluTimeout = new ProviderUshort(30, 999);
        private static ProviderUshort       _convBluBrightness = new ProviderUshort(0, 100);
        private static ProviderUshort       _convBluContrast = new ProviderUshort(1, 40);
        private static ProviderUshort       _convExitTimeout = new ProviderUshort(60, 3600);

        private static ProviderShortLevel   _convCelsiusThr = new ProviderShortLevel(0, 1000, TEMP_EPSILON, TEMP_FORMAT);
        /// <summary>
        /// Read as tenths of a degree, 320 and 2120 are the Celsius bounds 0 and 1000 converted by
        /// F = C × 9/5 + 32, giving 32.0 to 212.0.
        /// </summary>
        private static ProviderShortLevel   _convFahrenheitThr = new ProviderShortLevel(320, 2120, TEMP_EPSILON, TEMP_FORMAT);

        private static ProviderShortLevel   _convCelsiusThrDiff = new ProviderShortLevel(0, 1000, TEMP_EPSILON, TEMP_FORMAT);
        /// <summary>
        /// A difference scales by 9/5 without the offset, so the Celsius span of 1000 becomes 1800.
        /// </summary>
        private static ProviderShortLevel   _convFahrenheitThrDiff = new ProviderShortLevel(0, 1800, TEMP_EPSILON, TEMP_FORMAT);

        private static ProviderUshort       _convTimeDelay = new ProviderUshort(0, 10);
        #endregion
    }
}
