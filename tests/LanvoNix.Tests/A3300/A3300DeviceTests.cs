using System;
using System.Collections.Generic;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Modbus.A3300EN.DSP;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.A3300EN.DSP;
using Xunit;

namespace LanvoNix.Tests.A3300
{
    /// <summary>
    /// The meter at device address 1 on an RTU-over-TCP port to the stand-in, reached through
    /// PortManager2 as the A3300E/A3300EN windows reach it.
    /// </summary>
    public class A3300DeviceTests
    {
        private static T OnDevice<T>(ModbusSlaveProcess slave, Func<ModbusRtuClient, T> read)
        {
            var port = new PortEntry { PortType = PortType.RtuOverTcp, PortName = "stand-in", IPAddress = "127.0.0.1", PortNumber = slave.RtuPort };
            PortManager2.UpdatePorts(new List<PortEntry> { port });
            try
            {
                return read(PortManager2.GetDevice("1"));
            }
            finally
            {
                PortManager2.Close();
            }
        }

        [Fact]
        public void MeasuredBaseReadsTheDeviceBlock()
        {
            // Offset 0 is the validity word; V L-N A is the float at 11014 (230.5 = 0x43668000).
            using (var slave = new ModbusSlaveProcess("11010=1", "11014=0x4366", "11015=0x8000", "11290=0x40A8"))
            {
                var stuff = OnDevice(slave, d => ((A3300EDevice)d).GetA3300ENMeasuredBase());
                Assert.Equal(230.5f, stuff.Voltage_LN_A);
                Assert.Equal(5.25f, stuff.Frequency);
            }
        }

        [Fact]
        public void MeasuredBaseWithoutValidityGivesNoData()
        {
            using (var slave = new ModbusSlaveProcess("11014=0x4366"))
            {
                Assert.ThrowsAny<Exception>(() => OnDevice(slave, d => ((A3300EDevice)d).GetA3300ENMeasuredBase()));
            }
        }

        [Fact]
        public void PeakAndNonvolatilePeakReadTheirOwnBlocks()
        {
            using (var slave = new ModbusSlaveProcess("12000=0x437A", "15000=0x3FC0"))
            {
                Assert.Equal(250f, OnDevice(slave, d => ((A3300EDevice)d).GetA3300ENMeasuredPeak()).Voltage_LN_A_Max);
                Assert.Equal(1.5f, OnDevice(slave, d => ((A3300EDevice)d).GetA3300ENMeasuredNoVol()).Voltage_LN_A_Max);
            }
        }

        [Fact]
        public void PrintLogCutsTheTextToItsCount()
        {
            // Count 4, nothing remaining; the text words hold the low byte first: "ab", "c\n", "zz".
            using (var slave = new ModbusSlaveProcess("50100=4", "50104=0x6261", "50105=0x0A63", "50106=0x7A7A"))
            {
                var log = OnDevice(slave, d => new A3300ENDsp(d).GetA3300ENPrintLog());
                Assert.Equal("abc" + Environment.NewLine, log.PrintLog);
            }
        }

        [Fact]
        public void DspConsoleWritesThenReadsBack()
        {
            using (var slave = new ModbusSlaveProcess())
            {
                string output = OnDevice(slave, d => new BizDsp().ParseCmd(new List<string> { "1" }, "wrr 100 2 1A 2B", null));
                Assert.Equal(CommandFunction.SUCCESSCODE + "100 : \t001A  002B  \r\n", output);
            }
        }

        [Fact]
        public void CommandHistoryWalksFromTheNewestAndKeepsItsCapacity()
        {
            var history = new LimitStack<string>(2);
            history.Push("rd 1");
            history.Push("rd 2");
            history.Push("rd 3");
            Assert.Equal(new[] { "rd 3", "rd 2", "rd 2" }, new[] { history.GetPrev(), history.GetPrev(), history.GetPrev() });
            Assert.Equal("rd 3", history.GetNext());
            Assert.Null(history.GetNext());
        }
    }
}
