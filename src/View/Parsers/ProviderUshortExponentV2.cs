namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// The exponent provider with its own number of shown decimals.
    /// </summary>
    public class ProviderUshortExponentV2 : ProviderUshortExpoAlter
    {
        public ProviderUshortExponentV2(ushort minimum, ushort maximum, ushort exponent, ushort decimalPlaces, ushort? @default)
            : base(minimum, maximum, exponent, decimalPlaces, @default) { }
    }
}
