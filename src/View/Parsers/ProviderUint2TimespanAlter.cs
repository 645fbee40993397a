using LanvoNix.Modbus.A2500.Main;
using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Shows a uint count of milliseconds as an elapsed time, as ProviderUintNullable2Timespan
    /// does; with DisplayPeak and a StartUtc it shows the local time StartUtc + value with
    /// FormatPeak instead. Display only: parsing returns the input.
    /// </summary>
    public class ProviderUint2TimespanAlter : IParseProvider
    {
        private readonly ProviderUintNullable2Timespan _timespan = new ProviderUintNullable2Timespan();

        public bool DisplayPeak { get; set; }
        public string FormatPeak { get; set; }
        public ITimeConverter Converter { get; set; }
        public DateTime? StartUtc { get; set; }

        public object ParseHandler(object value)
        {
            return value;
        }

        public object FormatHandler(object value)
        {
            if (!this.DisplayPeak || !this.StartUtc.HasValue || !(value is uint))
                return _timespan.FormatHandler(value);

            var utc = this.StartUtc.Value.AddMilliseconds((uint)value);
            var offset = 0;
            try
            {
                if (this.Converter != null)
                    offset = this.Converter.GetTimeOffset(utc);
            }
            catch (ArgumentException)
            {
                offset = 0;
            }
            return utc.AddMinutes(offset).ToString(this.FormatPeak);
        }
    }
}
