using System;
using LanvoNix.Modbus.Shared;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.Parsers;
using Xunit;

namespace LanvoNix.Tests.A2300
{
    /// <summary>
    /// The time settings the A2300 event, waveform and voltage RMS screens show times with.
    /// </summary>
    public class A2300SharedTests
    {
        private sealed class FixedDst : IDstConverter
        {
            public int GetDstOffset(DateTime utc, short timezoneOffset) { return 60; }
        }

        [Fact]
        public void SharedDataReadsTheTimeOffsetAndIsNeverNull()
        {
            // 0x02D5 holds the offset in minutes as a signed word: 0xFFC4 is -60.
            using (var slave = new ModbusSlaveProcess("725=0xFFC4"))
            {
                Assert.Equal(-60, SharedA2300.GetData("127.0.0.1:" + slave.TcpPort).TimezoneOffset);
            }
            Assert.Equal(0, SharedA2300.GetData("127.0.0.1:1").TimezoneOffset);
        }

        [Fact]
        public void UtcProviderAddsTheSummerTimeOffset()
        {
            var provider = new ProviderDateTimeUtc("HH:mm", 540);
            var noon = new DateTime(2024, 7, 1, 12, 0, 0, DateTimeKind.Utc);
            Assert.Equal("21:00", provider.FormatHandler(noon));
            provider.DstConverter = new FixedDst();
            Assert.Equal("22:00", provider.FormatHandler(noon));
        }
    }
}
