using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Parses and formats through the given methods; a missing method passes the value through.
    /// </summary>
    public class ProviderViaMethod : IParseProvider
    {
        public Func<object, object> MethodParse { get; set; }
        public Func<object, object> MethodFormat { get; set; }

        public ProviderViaMethod() { }

        public ProviderViaMethod(Func<object, object> methodParse, Func<object, object> methodFormat)
        {
            this.MethodParse = methodParse;
            this.MethodFormat = methodFormat;
        }

        public object ParseHandler(object value)
        {
            return MethodParse != null ? MethodParse(value) : value;
        }

        public object FormatHandler(object value)
        {
            return MethodFormat != null ? MethodFormat(value) : value;
        }
    }
}
