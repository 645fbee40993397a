using System;

namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary>
    /// The timezone belongs to the Main_Locale section and both time values to Main_SystemTime, so
    /// a sectioned write (as SetMainTimeSetupWithUtc does) can set the clock alone.
    /// </summary>
    public class StuffMainTimeSetup
    {
        /// <summary>
        /// Timezone offset in minutes.
        /// </summary>
        [Section(SectionType.Main_Locale)]
        public short TimezoneOffset { get; set; }

        [Section(SectionType.Main_SystemTime)]
        public DateTime SystemUtc { get; set; }

        [Section(SectionType.Main_SystemTime)]
        public DateTime SystemTimeLocal { get; set; }
    }
}
