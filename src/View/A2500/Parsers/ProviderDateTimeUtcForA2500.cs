using LanvoNix.Modbus.A2500.Main;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// The A2500 UTC provider whose converter the view sets from the shared time data.
    /// </summary>
    public class ProviderDateTimeUtcForA2500 : ProviderUtc
    {
        public ProviderDateTimeUtcForA2500(string format, ITimeConverter timeConverter = null)
            : base(format, timeConverter) { }
    }
}
