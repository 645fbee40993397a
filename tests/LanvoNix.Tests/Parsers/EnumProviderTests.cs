using System;
using LanvoNix.View.Parsers;
using Xunit;

namespace LanvoNix.Tests.Parsers
{
    public class EnumProviderTests
    {
        private static readonly ProviderEnum<DayOfWeek> Provider = new ProviderEnum<DayOfWeek>(f => "Day " + (int)f);

        [Theory]
        [InlineData("Day 5", DayOfWeek.Friday)]
        [InlineData("Monday", DayOfWeek.Monday)]
        [InlineData(3, DayOfWeek.Wednesday)]
        public void ParseAcceptsTextNameOrNumber(object input, DayOfWeek expected)
        {
            Assert.Equal(expected, Provider.ParseHandler(input));
        }

        [Theory]
        [InlineData("Day 9")]
        [InlineData(9)]
        public void UnknownValuesAreRefused(object input)
        {
            Assert.Equal(DBNull.Value, Provider.ParseHandler(input));
        }

        [Fact]
        public void FormatUsesTheFormatterOrTheName()
        {
            Assert.Equal("Day 2", Provider.FormatHandler(DayOfWeek.Tuesday));
            Assert.Equal("Tuesday", new ProviderEnum<DayOfWeek>().FormatHandler(DayOfWeek.Tuesday));
        }

        [Fact]
        public void GenericProviderFormatsItsInputType()
        {
            var provider = new Provider<ushort, string>(f => string.Format("{0:D2}", f));
            Assert.Equal("07", provider.FormatHandler((ushort)7));
            Assert.Equal(DBNull.Value, provider.ParseHandler("07"));
        }
    }
}
