/*
 * Pass-through provider that converts any input to T, falling back to default(T) for DBNull,
 * failed conversions and non-IConvertible values. It formats values with their ToString and has no
 * range, bounds or default text.
 */
using System;


namespace LanvoNix.View.Parsers
{
    public class ProviderRaw<T> : IParseProviderFull where T : IConvertible, IComparable
	{
        public ProviderRaw() { }


        public object ParseHandler(object value)
		{
            switch (value)
            {
                case DBNull _                   : return default(T);
                case T src                      : return src;
                // ToType is called with a null format provider, and any exception, such as text
                // that is not valid for T, yields default(T).
                case IConvertible conv          : try { return (T)conv.ToType(typeof(T), null); } catch { return default(T); }
                default                         : return default(T);
            }
        }

        public object FormatHandler(object value)
		{
            return value is T checker
                ? $"{checker}"
                : $"{default(T)}";
        }

        public object FitToRangeHandler(object value) => ParseHandler(value);
        public string GetDefault() => null;
        public string GetMaxValue() => null;
        public string GetMinValue() => null;
    }
}
