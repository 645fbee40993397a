using LanvoNix.Modbus.A2500.Main;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// The UTC provider whose converter is set later by the view.
    /// </summary>
    public class ProviderDateTimeUtcForA3700N : ProviderUtc
    {
        public ProviderDateTimeUtcForA3700N(string format, ITimeConverter timeConverter = null)
            : base(format, timeConverter) { }
    }
}
