namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// A ushort stored in 10^-Exponent units and shown with Exponent decimals; 1234 with exponent
    /// 2 shows as "12.34".
    /// </summary>
    public class ProviderUshortExponent : ProviderUshortExpoAlter
    {
        public ProviderUshortExponent(ushort exponent)
            : base(exponent) { }

        public ProviderUshortExponent(ushort minimum, ushort maximum, ushort exponent, ushort? @default = null)
            : base(minimum, maximum, exponent, exponent, @default) { }
    }
}
