using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Formats a TIn with Format and parses a TOut back with Parse; values of other types pass
    /// through.
    /// </summary>
    public class Provider<TIn, TOut> : IParseProviderFull
    {
        public Func<TIn, TOut> Format { get; set; }
        public Func<TOut, TIn> Parse { get; set; }
        public Func<TIn, TIn> FitToRange { get; set; }

        public Provider() : this(null, null) { }

        public Provider(Func<TIn, TOut> format) : this(format, null) { }

        public Provider(Func<TIn, TOut> format, Func<TOut, TIn> parse)
        {
            this.Format = format;
            this.Parse = parse;
        }

        public object ParseHandler(object value)
        {
            if (value is TIn)
                return value;
            if (Parse != null && value is TOut)
                return Parse((TOut)value);
            // Without a parser, input of another type cannot be turned into a TIn.
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (Format != null && value is TIn)
                return Format((TIn)value);
            return value;
        }

        public object FitToRangeHandler(object value)
        {
            if (FitToRange != null && value is TIn)
                return FitToRange((TIn)value);
            return value;
        }

        public string GetMaxValue() => null;
        public string GetMinValue() => null;
        public string GetDefault() => null;
    }
}
