/*
 * Parser contracts in increasing detail. The base parses and formats values. Range adds max, min
 * and default as strings, Full adds fitting a value into range, and Parameters adds named string
 * parameters.
 */
using System.Collections.Generic;

namespace LanvoNix.View.Parsers
{
    public interface IParseProvider
    {
        object ParseHandler(object value);
        object FormatHandler(object value);
    }

    public interface IParseProviderRange : IParseProvider
    {
        string GetMaxValue();
        string GetMinValue();
        string GetDefault();
    }

    public interface IParseProviderFull : IParseProviderRange
    {
        /// <summary>
        /// Adjusts a value so it lies within the range given by GetMinValue and GetMaxValue.
        /// </summary>
        object FitToRangeHandler(object value);
    }

    public interface IParseProviderParameters : IParseProviderFull
    {
        IEnumerable<KeyValuePair<string, string>> GetParameters();
    }
}
