using System;
using System.Text;
using LanvoNix.View.Parsers;
using LanvoNix.View.Parsers.Comparison;
using Xunit;

namespace LanvoNix.Tests.Parsers
{
    public class TextProviderTests
    {
        [Theory]
        [InlineData("127.0.0.1", new byte[] { 127, 0, 0, 1 })]
        [InlineData(" 10.1.2.3 ", new byte[] { 10, 1, 2, 3 })]
        public void IPAddressParsesFourBytes(string text, byte[] expected)
        {
            Assert.Equal(expected, new ProviderIPAddress().ParseHandler(text));
        }

        [Theory]
        [InlineData("127.0.0.256")]
        [InlineData("127.0.1")]
        [InlineData("a.b.c.d")]
        public void IPAddressRefusesMalformedText(string text)
        {
            Assert.Equal(DBNull.Value, new ProviderIPAddress().ParseHandler(text));
        }

        [Fact]
        public void AddressesFormatAndOtherValuesPassThrough()
        {
            Assert.Equal("127.0.0.1", new ProviderIPAddress().FormatHandler(new byte[] { 127, 0, 0, 1 }));
            Assert.Equal("00-1A-2B-3C-4D-5E", new ProviderMacAddress().FormatHandler(new byte[] { 0, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E }));
            Assert.Equal(7, new ProviderIPAddress().FormatHandler(7));
            Assert.Equal(DBNull.Value, new ProviderMacAddress().ParseHandler("00-1A-2B-3C-4D"));
        }

        [Fact]
        public void EncodingKeepsWholeCharactersWithinMaxBytes()
        {
            var provider = new ProviderEncoding(Encoding.UTF8) { MaxBytes = 4 };
            Assert.Equal(new byte[] { 0x61, 0xC3, 0xA9, 0 }, provider.ParseHandler("a\u00e9\u00e9"));
            Assert.Equal("a\u00e9", provider.FormatHandler(new byte[] { 0x61, 0xC3, 0xA9, 0 }));
        }

        [Theory]
        [InlineData((ushort)3, "ID:3")]
        [InlineData(null, "All")]
        public void ViaFormatShowsTextForAMissingValue(object value, string expected)
        {
            var provider = SkipCompare.From(new ProviderViaFormat("ID:{0}", "All"));
            Assert.Equal(expected, provider.FormatHandler(value ?? DBNull.Value));
            Assert.IsAssignableFrom<IParseSkipComparer>(provider);
        }

        [Fact]
        public void DateTimeParsesOnlyItsFormat()
        {
            var provider = new ProviderDateTime("yyyy-MM-dd HH:mm:ss");
            Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), provider.ParseHandler("2020-01-02 03:04:05"));
            Assert.Equal(DBNull.Value, provider.ParseHandler("02/01/2020"));
        }

        [Theory]
        [InlineData(3600000u, "60:00.0")]
        [InlineData(60000u, "60.0")]
        [InlineData(90061000u, "25:01:01.0")]
        public void ElapsedMillisecondsShowTheWholeDuration(uint value, string expected)
        {
            Assert.Equal(expected, new ProviderUintNullable2Timespan().FormatHandler(value));
        }

        [Fact]
        public void ComparisonProviderChainsTheFormats()
        {
            var provider = new ProviderForWatchable();
            Assert.Equal("10.0.0.9", provider.FormatHandler(new byte[] { 10, 0, 0, 9 }));
            Assert.Equal("Friday", provider.FormatHandler(DayOfWeek.Friday));
            Assert.Equal("abc", provider.FormatHandler("abc \0\0"));
        }
    }
}
