using System.Linq;
using System.Threading;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Hull;
using LanvoNix.Modbus.A2700.Hull.Event;
using LanvoNix.Modbus.A2700.Hull.Setup;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.A2700.Hull.Setup;
using Xunit;

namespace LanvoNix.Tests.A2700
{
    public class A2700HullTests
    {
        private static ModbusTcpClient Connect(ModbusSlaveProcess slave)
        {
            var client = slave.Connect();
            return client;
        }

        [Fact]
        public void SystemSetupEditedInTheWatchIsWrittenAndReadBack()
        {
            using (var slave = new ModbusSlaveProcess("3421=1", "3423=5", "3424=80"))
            using (var client = Connect(slave))
            {
                var hull = (A2700Hull)client;
                var watch = new LMainSystemSetupWatch();
                watch.ApplyChanges(hull.GetLMainSystemSetup());
                watch.DigitalOperator.Parameter = DigitalOperatorLM.Used;

                var changed = hull.GetLMainSystemSetup();
                watch.WriteChangesTo(changed);
                hull.SetLMainSystemSetup(changed);

                var read = hull.GetLMainSystemSetup();
                Assert.Equal(OperationModeLM.Remote, read.OperationMode);
                Assert.Equal(DigitalOperatorLM.Used, read.DigitalOperator);
                Assert.Equal(80, read.AlarmThreshold);
            }
        }

        [Fact]
        public void RS485SetupIsWrittenAndReadBack()
        {
            using (var slave = new ModbusSlaveProcess())
            using (var client = Connect(slave))
            {
                var hull = new A2700Hull(client);
                hull.SetLMainModbusSerialSetup(new StuffLMainModbusSerialSetup() { DeviceAddr = 17, BaudRate = BaudRate._19200, Parity = Parity.Even, StopBits = StopBits.Two });

                var read = hull.GetLMainModbusSerialSetup();
                Assert.Equal(17, read.DeviceAddr);
                Assert.Equal(BaudRate._19200, read.BaudRate);
                Assert.Equal(Parity.Even, read.Parity);
                Assert.Equal(StopBits.Two, read.StopBits);
            }
        }

        [Fact]
        public void EventsFromTheIndexOnComeNewestFirstAndPortsApart()
        {
            // Port 2 logged three events (indices 0..2, slots at 8011, 8019, 8027); port 1 none.
            using (var slave = new ModbusSlaveProcess("8002=3",
                "8012=0", "8015=6", "8016=2",
                "8020=1", "8023=7", "8024=2",
                "8028=2", "8031=8", "8032=1", "8033=0xBEEF"))
            using (var client = Connect(slave))
            {
                var hull = (A2700Hull)client;
                var events = hull.GetLEventList(1, 0, 2, CancellationToken.None);

                Assert.Equal(new uint[] { 2, 1 }, events.Select(f => f.FetchedIndex).ToArray());
                Assert.Equal(LEventType.Setup, events[0].EventType);
                Assert.Equal(LEventSource.A2750LM, events[0].EventSource);
                Assert.Contains("0xBEEF", events[0].GetDetails().First());
                Assert.Empty(hull.GetLEventList(0, 0, 1, CancellationToken.None));
            }
        }
    }
}
