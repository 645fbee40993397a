/*
 * Defines the test settings object used by BizMainControlSetup, plus display text for MainTestMode
 * values. Each property is tagged with the SectionType that GetBlocksWriteSmart maps to that
 * property's write block.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    using System;

    public static class MainTestModeEx
    {
        public static string ToDisplayString(this MainTestMode it)
        {
            switch (it)
            {
                case MainTestMode.Off: return "Off";
                case MainTestMode.Balance: return "Balance";
                case MainTestMode.Unbalance: return "Unbalance";
                case MainTestMode.DipShort: return "Dip Short";
                case MainTestMode.DipLong: return "Dip Long";
                case MainTestMode.SwellShort: return "Swell Short";
                case MainTestMode.SwellLong: return "Swell Long";
                // Values without a case are shown as the enum's text in single quotes.
                default: return String.Format("'{0}'", it);
            }
        }
    }

    public sealed class StuffMainControlSetup
    {
        [Section(SectionType.Main_TestTimeout)]
        public ushort TestTimeout { get; set; }
        [Section(SectionType.Main_TestMode)]
        public MainTestMode TestMode { get; set; }
    }
}
