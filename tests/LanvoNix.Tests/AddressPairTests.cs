using LanvoNix.Modbus;
using Xunit;

namespace LanvoNix.Tests
{
    public class AddressPairTests
    {
        [Fact]
        public void TextWithoutPortTakesTheDefaultPort()
        {
            AddressPair pair = "127.0.0.1";
            Assert.Equal((ushort)502, pair.Port);
            Assert.Equal("127.0.0.1", pair.Display);
        }

        [Fact]
        public void TextWithPortKeepsItAndShowsIt()
        {
            AddressPair pair = "127.0.0.1:5020";
            Assert.Equal((ushort)5020, pair.Port);
            Assert.Equal("127.0.0.1:5020", (string)pair);
        }

        [Theory]
        [InlineData("127.0.0.256")]
        [InlineData("127.0.0.1:65536")]
        [InlineData("localhost")]
        public void MalformedTextGivesNoAddress(string text)
        {
            AddressPair pair = text;
            Assert.Null(pair);
        }

        [Fact]
        public void BytesRoundTripKeepsAPortOtherThanTheDefault()
        {
            AddressPair pair = "127.0.0.3:8080";
            byte[] buffer = (byte[])pair;
            Assert.Equal(new byte[] { 127, 0, 0, 3, 0x1F, 0x90 }, buffer);
            Assert.Equal(pair, (AddressPair)buffer);
        }
    }
}
