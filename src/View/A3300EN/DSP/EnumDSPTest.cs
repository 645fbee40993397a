/*
 * Maps PollingTime values to display labels such as "500 ms"; any other value is shown as its enum
 * text inside single quotes.
 */
namespace LanvoNix.View.A3300EN.DSP
{
    public static class EnumDSPTest
    {
        public static string ToDisplayString(this PollingTime it)
        {
            switch (it)
            {
                case PollingTime.ms100: return "100 ms";
                case PollingTime.ms500: return "500 ms";
                case PollingTime.ms1000: return "1000 ms";
                default: return string.Format("'{0}'", it);
            }
        }        
    }
}
