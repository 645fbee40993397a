using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// A ProviderUshortExpoAlter whose entries are also put on the nearest multiple of Step (in
    /// stored units), within Minimum..Maximum.
    /// </summary>
    public class ProviderUshortExponentStep : ProviderUshortExpoAlter, IParseProviderFull
    {
        public ushort Step { get; set; } = 1;

        public ProviderUshortExponentStep(ushort minimum, ushort maximum, ushort exponent = 0, ushort decimalPlaces = 0, ushort? @default = null)
            : base(minimum, maximum, exponent, decimalPlaces, @default)
        {
        }

        public new object ParseHandler(object value)
        {
            var parsed = base.ParseHandler(value);
            if (!(parsed is ushort) || Step <= 1)
                return parsed;

            var stepped = Math.Round((ushort)parsed / (double)Step, MidpointRounding.AwayFromZero) * Step;
            if (stepped > Maximum) stepped -= Step;
            if (stepped < Minimum) stepped += Step;
            return (ushort)stepped;
        }
    }
}
