namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Parses typed text into a ushort clamped to Minimum..Maximum; text that is not a number
    /// gives DBNull.
    /// </summary>
    public class ProviderUshort : ProviderInteger<ushort>
    {
        public ProviderUshort()
            : this(ushort.MinValue, ushort.MaxValue, null) { }

        public ProviderUshort(ushort Min, ushort Max, ushort? DefaultValue = null)
            : base(Min, Max, DefaultValue, ushort.MinValue, ushort.MaxValue)
        {
        }
    }
}
