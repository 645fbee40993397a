using System;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Shows an enum value as text (its name, or the given formatter's text) and parses a value,
    /// its name, its text or its number back.
    /// </summary>
    public class ProviderEnum<T> : IParseEnum where T : struct, IConvertible
    {
        public Func<T, string> Format { get; set; }

        public ProviderEnum() : this(null) { }

        public ProviderEnum(Func<T, string> format)
        {
            this.Format = format;
        }

        public object ParseHandler(object value)
        {
            switch (value)
            {
                case T src: return src;
                case string text:
                    foreach (T item in Enum.GetValues(typeof(T)).Cast<T>())
                    {
                        if (text == ToText(item)) return item;
                    }
                    T named;
                    if (Enum.TryParse(text, out named) && Enum.IsDefined(typeof(T), named)) return named;
                    return DBNull.Value;
                case IConvertible number when !(value is DBNull):
                    try
                    {
                        var item = Enum.ToObject(typeof(T), number);
                        if (Enum.IsDefined(typeof(T), item)) return item;
                    }
                    catch (ArgumentException) { }
                    return DBNull.Value;
                default: return DBNull.Value;
            }
        }

        public object FormatHandler(object value)
        {
            return value is T ? ToText((T)value) : value;
        }

        private string ToText(T item)
        {
            return Format != null ? Format(item) : item.ToString();
        }
    }
}
