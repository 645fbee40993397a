using System.IO;
using System.Net;
using System.Net.Sockets;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Main;
using Xunit;

namespace LanvoNix.Tests.Modbus
{
    public class ModbusClientTests
    {
        private static ModbusTcpClient Connect(ModbusSlaveProcess slave)
        {
            var client = slave.Connect();
            return client;
        }

        [Fact]
        public void ReadsMoreThanOneRequestHolds()
        {
            using (var slave = new ModbusSlaveProcess("100=0x1234", "229=7"))
            using (var client = Connect(slave))
            {
                ushort[] values = client.ReadHoldingRegisters(100, 130);
                Assert.Equal(0x1234, values[0]);
                Assert.Equal(7, values[129]);
            }
        }

        [Fact]
        public void WritesAreReadBack()
        {
            using (var slave = new ModbusSlaveProcess())
            using (var client = Connect(slave))
            {
                client.WriteSingleRegister(10, 0xBEEF);
                client.WriteMultipleRegisters(20, 2, new ushort[] { 1, 2 });
                Assert.Equal(new ushort[] { 0xBEEF }, client.ReadHoldingRegisters(10, 1));
                Assert.Equal(new ushort[] { 1, 2 }, client.ReadHoldingRegisters(20, 2));
            }
        }

        [Fact]
        public void MultiblockRunsItsBlocksInOrderAndKeepsPagesApart()
        {
            using (var slave = new ModbusSlaveProcess())
            using (var client = Connect(slave))
            {
                var before = new ModbusBlockRead(0, 2901, 1);
                var write = new ModbusBlockWrite(0, 2901, new ushort[] { 700 });
                var after = new ModbusBlockRead(0, 2901, 1);
                var otherPage = new ModbusBlockRead(0xFFFF, 2901, 1);
                client.ReadWriteExpandedMultiblockRegisters(before, write, after, otherPage);
                Assert.Equal(new ushort[] { 0, 700, 0 }, new[] { before.Buffer[0], after.Buffer[0], otherPage.Buffer[0] });
            }
        }

        [Fact]
        public void ExceptionResponseIsRaised()
        {
            using (var slave = new ModbusSlaveProcess())
            using (var client = Connect(slave))
            {
                var e = Assert.Throws<ModbusException>(() => client.ReadHoldingRegisters(65535, 2));
                Assert.Equal(2, e.ExceptionCode);
            }
        }

        [Fact]
        public void ConnectionRefusedIsRaised()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var client = ModbusTcpClient.Create("127.0.0.1", port);
            Assert.Throws<SocketException>(() => client.Open(2000));
        }

        [Fact]
        public void AfterTheDeviceRestartsOnlyOneOperationFails()
        {
            AddressPair addr;
            using (var slave = new ModbusSlaveProcess("100=1"))
            {
                addr = "127.0.0.1:" + slave.TcpPort;
                ManagerTcpClientWithPort.GetDevice(addr).Device.ReadHoldingRegisters(100, 1);
            }
            using (new ModbusSlaveProcess(addr.Port, "100=2"))
            {
                Assert.ThrowsAny<IOException>(() => ManagerTcpClientWithPort.GetDevice(addr).Device.ReadHoldingRegisters(100, 1));
                Assert.Equal(new ushort[] { 2 }, ManagerTcpClientWithPort.GetDevice(addr).Device.ReadHoldingRegisters(100, 1));
            }
        }

        [Fact]
        public void CreateKeepsThePortTheAddressCarries()
        {
            using (var slave = new ModbusSlaveProcess("100=7"))
            using (var client = ModbusTcpClient.Create("127.0.0.1:" + slave.TcpPort, 502))
            {
                client.Open(2000);
                Assert.Equal(new ushort[] { 7 }, client.ReadHoldingRegisters(100, 1));
            }
        }

        [Fact]
        public void RtuFramesCarryTheModbusCrc()
        {
            // The usual example frame: 01 03 00 00 00 0A, CRC C5 CD (low byte first).
            Assert.Equal(0xCDC5, ModbusRtuClient.Crc16(new byte[] { 1, 3, 0, 0, 0, 10 }, 6));
            using (var slave = new ModbusSlaveProcess("5=42"))
            using (var port = new ModbusRtuTcpPort("127.0.0.1", slave.RtuPort))
            {
                port.Open();
                ModbusRtuClient device = port.GetDevice(3);
                device.WriteMultipleRegisters(6, 1, new ushort[] { 9 });
                Assert.Equal(new ushort[] { 42, 9 }, device.ReadHoldingRegisters(5, 2));
                Assert.Equal(new ushort[] { 0 }, port.GetDevice(4).ReadHoldingRegisters(6, 1));
            }
        }

        [Fact]
        public void ModelObjectReadsTheDeviceIdentity()
        {
            using (var slave = new ModbusSlaveProcess(
                "1=2500", "2=0x4142", "3=0", "4=1234", "5=0x0200", "6=0", "7=0x0001",
                "8=1", "9=2", "10=3", "11=4", "21=0x4D65", "22=0x7465", "23=0x7200"))
            using (var client = Connect(slave))
            {
                IModbus device = new TamperedModbus(DaldadexType.A2500, client);
                StuffMainInfo info = device.GetData(new BizMainInfo());
                Assert.Equal(2500, info.MProductID);
                Assert.Equal("AB1234", info.MSerialNumber);
                Assert.Equal(new byte[] { 2, 0, 0, 0, 0, 1 }, info.MEthernetMacAddress);
                Assert.Equal("1.2.3.4", info.MApplicationVersion);
                Assert.Equal("Meter", info.MDescription);
            }
        }
    }
}
