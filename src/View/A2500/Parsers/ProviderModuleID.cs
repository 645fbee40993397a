using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// A unit ID limited to the allowed IDs; an ID outside the list becomes the default.
    /// </summary>
    public class ProviderModuleID : IParseProviderFull
    {
        public List<ushort> Allowed { get; private set; }
        public ushort Default { get; private set; }

        public ProviderModuleID(List<ushort> allowed, ushort @default)
        {
            this.Allowed = allowed;
            this.Default = @default;
        }

        public object ParseHandler(object value)
        {
            var text = value as string;
            if (text != null)
            {
                if (text == string.Empty)
                    return String.Empty;
                ushort newValue;
                if (ushort.TryParse(text, out newValue))
                    return FitToRangeHandler(newValue);
            }
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is ushort)
                return String.Format("{0}", (ushort)value);
            return string.Empty;
        }

        public object FitToRangeHandler(object value)
        {
            var newValue = value as ushort?;
            if (newValue != null && this.Allowed.Contains(newValue.Value))
                return newValue.Value;
            return this.Default;
        }

        public string GetDefault()
        {
            return this.FormatHandler(this.Default).ToString();
        }

        public string GetMaxValue()
        {
            return this.FormatHandler(this.Allowed.Max()).ToString();
        }

        public string GetMinValue()
        {
            return this.FormatHandler(this.Allowed.Min()).ToString();
        }
    }
}
