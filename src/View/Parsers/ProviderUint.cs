namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Parses typed text into a uint clamped to Minimum..Maximum; text that is not a number gives
    /// DBNull.
    /// </summary>
    public class ProviderUint : ProviderInteger<uint>
    {
        public ProviderUint(uint minimum, uint maximum, uint? @default = null)
            : base(minimum, maximum, @default, uint.MinValue, uint.MaxValue)
        {
        }
    }
}
