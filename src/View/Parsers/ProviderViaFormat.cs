using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Shows a value through a composite format such as "ID:{0}"; a missing value (several
    /// differing values merged) shows Text instead. Display only: parsing returns the input.
    /// </summary>
    public class ProviderViaFormat : IParseProvider
    {
        public string Format { get; set; }
        public string Text { get; set; }

        public ProviderViaFormat(string format, string text = null)
        {
            this.Format = format;
            this.Text = text;
        }

        public object ParseHandler(object value)
        {
            return value;
        }

        public object FormatHandler(object value)
        {
            if (value == null || value is DBNull)
                return this.Text ?? string.Empty;
            try
            {
                return string.Format(this.Format, value);
            }
            catch (FormatException)
            {
                return value.ToString();
            }
        }
    }
}
