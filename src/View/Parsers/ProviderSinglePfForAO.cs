namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// The float provider for analog-output power-factor limits; its type tells the screens to
    /// open the power-factor picker.
    /// </summary>
    public class ProviderSinglePfForAO : ProviderSingle
    {
        public ProviderSinglePfForAO(float minimum, float maximum, int decimalPlaces)
            : base(minimum, maximum, decimalPlaces) { }
    }
}
