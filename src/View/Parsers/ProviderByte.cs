namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Parses typed text into a byte clamped to Minimum..Maximum; text that is not a number gives
    /// DBNull.
    /// </summary>
    public class ProviderByte : ProviderInteger<byte>
    {
        public ProviderByte(byte minimum, byte maximum, byte? @default = null)
            : base(minimum, maximum, @default, byte.MinValue, byte.MaxValue)
        {
        }
    }
}
