using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.A2300;
using LanvoNix.View.A2300.Wide;
using Xunit;

namespace LanvoNix.Tests.A2300
{
    /// <summary>
    /// The old TEMP setup screen's apply path (behind the password gate) against the stand-in.
    /// </summary>
    public class A2300TempSetupTests
    {
        private static object Call(ViewA2300TEMPSetup view, string name, params object[] args)
        {
            return typeof(ViewA2300TEMPSetup).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, args);
        }

        [Fact]
        public void TempSetupIsWrittenOnlyWhenTheModuleAllowsRemoteSetup()
        {
            // Module 3 (TEMP, 6001) is connected on port A and managed; its setup block is valid.
            // The measured data (base aggregation) holds slot 3 as TEMP; 11659 is its remote-setup flag.
            using (var slave = new ModbusSlaveProcess("972=1", "974=6001", "1014=3", "1112=1", "1114=3", "1154=6001", "1262=0x8000", "11049=6001"))
            using (var client = ModbusTcpClient.Create("127.0.0.1", slave.TcpPort))
            using (var view = new ViewA2300TEMPSetup())
            {
                client.Open(2000);
                var configs = (List<ConfigTEMP>)Call(view, "GetLambda", client);
                configs.Single().TemperatureThreshold = 55;
                configs.Single().IPAddress = client.IpEndpoint.ToAddressString();
                typeof(ViewA2300TEMPSetup).GetField("_configs", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(view, new BindingList<ConfigTEMP>(configs));

                var changes = (List<XChangesForA2300>)Call(view, "GetChangesLambda", client, null);
                Assert.Equal(XChangesForA2300.MODULE_REMOTE_DISABLED, changes.Single().Name);

                client.WriteSingleRegister(11659, 1);
                changes = (List<XChangesForA2300>)Call(view, "GetChangesLambda", client, null);
                Assert.Equal("TemperatureThreshold", changes.Single().Name);

                Call(view, "SetLambda", client);
                Assert.Equal(55, client.ReadHoldingRegisters(1265, 1)[0]);
            }
        }
    }
}
