/*
 * Timezone offset in minutes plus system time as UTC and local; Main_Locale and Main_SystemTime
 * tag them.
 */
using System;

namespace LanvoNix.Modbus.A2500.Main
{
    public class StuffMainTimeSetup
    {
        [Section(SectionType.Main_Locale)]
        public short TimezoneOffset { get; set; }

        [Section(SectionType.Main_SystemTime)]
        public DateTime SystemUtc { get; set; }

        [Section(SectionType.Main_SystemTime)]
        public DateTime SystemTimeLocal { get; set; }
    }
}
