using System;
using LanvoNix.View.Parsers;
using Xunit;

namespace LanvoNix.Tests.Parsers
{
    public class SingleProviderTests
    {
        [Theory]
        [InlineData("80", 80f)]
        [InlineData("2", 5f)]
        [InlineData("1e6", 200f)]
        [InlineData("12.34", 12.3f)]
        public void ParseRoundsAndKeepsTheRange(string text, float expected)
        {
            var provider = new ProviderSingle(5, 200, 1) { Default = 80 };
            Assert.Equal(expected, provider.ParseHandler(text));
            Assert.Equal("Minimum = 5.0" + Environment.NewLine + "Maximum = 200.0" + Environment.NewLine + "Default = 80.0",
                provider.GetTextRange());
        }

        [Theory]
        [InlineData("five")]
        [InlineData("NaN")]
        public void MalformedTextIsRefused(string text)
        {
            Assert.Equal(DBNull.Value, new ProviderSingle(5, 200, 1).ParseHandler(text));
        }

        [Fact]
        public void FormatUsesTheDecimals()
        {
            Assert.Equal("3.142", new ProviderSingle(3).FormatHandler(3.14159f));
            Assert.Equal(string.Empty, new ProviderSingle(3).FormatHandler(DBNull.Value));
        }

        [Theory]
        [InlineData(12345f, "12.35k")]
        [InlineData(999.9f, "999.9")]
        [InlineData(0.0123f, "0.012")]
        [InlineData(2.5e9f, "2.500G")]
        public void StdPrefixPicksThePrefix(float value, string expected)
        {
            Assert.Equal(expected, new ProviderSingleStdPrefix().FormatHandler(value));
        }

        [Fact]
        public void StdPrefixWithNegativePowersShowsMilli()
        {
            Assert.Equal("12.30m", new ProviderSingleStdPrefix { UseNegative = true }.FormatHandler(0.0123f));
        }

        [Fact]
        public void InvalidTextStandsForNotANumber()
        {
            var provider = new ProviderSingleInvalid(1, "Invalid");
            Assert.Equal("Invalid", provider.FormatHandler(float.NaN));
            Assert.Equal("2.5", provider.FormatHandler(2.46f));
        }
    }
}
