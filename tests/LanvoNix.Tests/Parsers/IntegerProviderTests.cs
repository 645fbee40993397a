using System;
using LanvoNix.View.Parsers;
using Xunit;

namespace LanvoNix.Tests.Parsers
{
    public class IntegerProviderTests
    {
        [Theory]
        [InlineData("150", (ushort)150)]
        [InlineData("5", (ushort)10)]
        [InlineData("70000", (ushort)200)]
        public void UshortParseKeepsTheRangeAndTellsIt(string text, ushort expected)
        {
            var provider = new ProviderUshort(10, 200, 20);
            Assert.Equal(expected, provider.ParseHandler(text));
            Assert.Equal("Minimum = 10" + Environment.NewLine + "Maximum = 200" + Environment.NewLine + "Default = 20",
                provider.GetTextRange());
        }

        [Theory]
        [InlineData("abc")]
        [InlineData("1..2")]
        public void MalformedTextIsRefused(string text)
        {
            Assert.Equal(DBNull.Value, new ProviderUshort(10, 200).ParseHandler(text));
            Assert.Equal(DBNull.Value, new ProviderUint(10, 999999, 380).ParseHandler(text));
            Assert.Equal(DBNull.Value, new ProviderByte(1, 247).ParseHandler(text));
            Assert.Equal(DBNull.Value, new ProviderIntComma().ParseHandler(text));
        }

        [Fact]
        public void OtherWidthsClampToTheirOwnLimits()
        {
            Assert.Equal((byte)247, new ProviderByte(1, 247).ParseHandler("300"));
            Assert.Equal(10u, new ProviderUint(10, 999999).ParseHandler("-4"));
            Assert.Equal((short)-720, new ProviderShort(-720, 840, 540).ParseHandler("-1000"));
            Assert.Equal(1234567, new ProviderIntComma().ParseHandler("1,234,567"));
        }

        [Fact]
        public void FullRangeHasNoRangeText()
        {
            Assert.Null(new ProviderUshort().GetTextRange());
        }

        [Theory]
        [InlineData("12.34", (ushort)1234)]
        [InlineData("0.001", (ushort)10)]
        [InlineData("99", (ushort)5000)]
        public void ExponentParsesDisplayUnits(string text, ushort expected)
        {
            var provider = new ProviderUshortExponent(10, 5000, 2);
            Assert.Equal(expected, provider.ParseHandler(text));
            Assert.Equal(DBNull.Value, provider.ParseHandler("x"));
        }

        [Fact]
        public void ExponentFormatsWithItsDecimals()
        {
            Assert.Equal("12.34", new ProviderUshortExponent(2).FormatHandler((ushort)1234));
            Assert.Equal("1.23", new ProviderUshortExponentV2(20, 10000, 3, 2, 1000).FormatHandler((ushort)1234));
        }

        [Fact]
        public void EnergyOverTwelveDigitsKeepsTheZerosOfItsLowerPart()
        {
            var provider = new ProviderLongForEnergyV2();
            var text = provider.FormatHandler(1000000012345L);
            Assert.Equal("1," + Environment.NewLine + "000,000,012,345", text);
            Assert.Equal(1000000012345L, provider.ParseHandler(text));
        }

        [Theory]
        [InlineData("2.5", (ushort)25)]
        [InlineData("0.01", (ushort)2)]
        [InlineData("100", (ushort)655)]
        public void LevelParsesInStepsOfTheUnit(string text, ushort expected)
        {
            var provider = new ProviderUshortLevel(2, 655, 0.1f, "F1");
            Assert.Equal(expected, provider.ParseHandler(text));
            Assert.Equal("65.5", provider.FormatHandler((ushort)655));
            Assert.Equal(DBNull.Value, provider.ParseHandler("1,5s"));
        }
    }
}
