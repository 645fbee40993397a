using System;
using System.Collections.Generic;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Parses typed text into a whole number of type T clamped to Minimum..Maximum; text that is
    /// not a number gives DBNull. ProviderByte, ProviderUshort and ProviderUint give T and its range.
    /// </summary>
    public abstract class ProviderInteger<T> : IParseProviderFull, IParseAnnotation where T : struct, IConvertible
    {
        private readonly T _typeMinimum;
        private readonly T _typeMaximum;

        public T Minimum { get; set; }
        public T Maximum { get; set; }
        public T? Default { get; set; }
        public string Annotation { get; set; }

        protected ProviderInteger(T minimum, T maximum, T? @default, T typeMinimum, T typeMaximum)
        {
            this.Minimum = minimum; this.Maximum = maximum; this.Default = @default;
            _typeMinimum = typeMinimum; _typeMaximum = typeMaximum;
        }

        /// <summary>
        /// Clamps, then drops the fraction as a cast to T does.
        /// </summary>
        private T FitToRange(decimal value)
        {
            var fit = _ExtensionsParsers.FitToRangeAlter(Convert.ToDecimal(this.Minimum), value, Convert.ToDecimal(this.Maximum));
            return (T)Convert.ChangeType(decimal.Truncate(fit), typeof(T));
        }

        public object ParseHandler(object value)
        {
            var text = value as string;
            if (text != null)
            {
                if (text == string.Empty)
                    return String.Empty;
                decimal newValue;
                if (decimal.TryParse(text, out newValue))
                    return FitToRange(newValue);
            }
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is T)
                return String.Format("{0}", (T)value);
            return string.Empty;
        }

        public object FitToRangeHandler(object value)
        {
            var newValue = value as T?;
            if (newValue != null)
                return FitToRange(Convert.ToDecimal(newValue.Value));
            return this.Default ?? this.Minimum;
        }

        public string GetDefault()
        {
            if (!this.Default.HasValue) return null;
            return this.FormatHandler(this.Default.Value).ToString();
        }

        public string GetMaxValue()
        {
            if (EqualityComparer<T>.Default.Equals(this.Maximum, _typeMaximum)) return null;
            return this.FormatHandler(this.Maximum).ToString();
        }

        public string GetMinValue()
        {
            if (EqualityComparer<T>.Default.Equals(this.Maximum, _typeMaximum) && EqualityComparer<T>.Default.Equals(this.Minimum, _typeMinimum)) return null;
            return this.FormatHandler(this.Minimum).ToString();
        }
    }
}
