using System;
using System.Collections.Generic;

namespace LanvoNix.View.Parsers.Comparison
{
    /// <summary>
    /// Formats values for comparison lists: enums by name, text trimmed, 6 bytes as a MAC
    /// address, 4 bytes as an IP address, dates as "yyyy-MM-dd HH:mm:ss". Parsing returns the
    /// input.
    /// </summary>
    public class ProviderForWatchable : IParseProvider
    {
        private readonly List<IParseProvider> _providers = new List<IParseProvider>
        {
            new Provider<object, object>(f => f is Enum ? f.ToString() : f),
            new ProviderStringTrim(),
            new ProviderMacAddress(),
            new ProviderIPAddress(),
            new ProviderDateTime("yyyy-MM-dd HH:mm:ss"),
        };

        public object ParseHandler(object value)
        {
            return value;
        }

        public object FormatHandler(object value)
        {
            return value.ToString(_providers);
        }
    }
}
