using System;
using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// A time held as seconds since 1970 (UTC) to local text, shifted by the device's time offset
    /// (minutes, from TimeConverter when set). Zero means not set and shows empty.
    /// </summary>
    public class ProviderUint2Datetime : IParseProvider
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public ProviderUint2Datetime(ITimeConverter timeConverter)
        {
            TimeConverter = timeConverter;
        }

        public ITimeConverter TimeConverter { get; set; }

        public object ParseHandler(object value)
        {
            return value;
        }

        public object FormatHandler(object value)
        {
            if (!(value is uint))
                return value;
            if ((uint)value == 0)
                return string.Empty;

            DateTime utc = Epoch.AddSeconds((uint)value);
            int offset = TimeConverter == null ? 0 : TimeConverter.GetTimeOffset(utc);
            return utc.AddMinutes(offset).ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
