using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.Shared;
using LanvoNix.Tests.Modbus;
using LanvoNix.View;
using LanvoNix.View.A2700.Main.Info;
using LanvoNix.View.A2700.Main.Ctrl;
using LanvoNix.View.A2700.Main.Setup;
using Xunit;

namespace LanvoNix.Tests.A2700
{
    public class A2700MainTests
    {
        private static ModbusTcpClient Connect(ModbusSlaveProcess slave)
        {
            var client = slave.Connect();
            return client;
        }

        [Fact]
        public void InfoReadsBothLcgModules()
        {
            using (var slave = new ModbusSlaveProcess("4501=4", "4502=1", "4503=2", "4505=12345", "4509=0x4C43", "4511=1234"))
            using (var client = Connect(slave))
            {
                var info = ((A2700Main)client).GetMainInfoWhole();
                Assert.Equal(OperationStateLCG.Stable, info.LCG1st.OperationState);
                Assert.Equal(OperationRoleLCG.Active, info.LCG1st.OperationRole);
                Assert.Equal(RingStateLCG.Connected, info.LCG1st.A2750LCConnectionStatePort12);
                Assert.Equal("LC1234", info.LCG1st.SerialNumber);
                Assert.Equal(12345, info.LCG1st.FirmwareVersion);
                Assert.True(info.LCG1st.IsValid);
                Assert.False(info.LCG2nd.IsValid);
            }
        }

        // Compare lists the values of both modules, each under its name; the validity flag that
        // dims them (bound as a colour) is not one of them.
        [Fact]
        public void InfoCompareListsOnlyNamedValues()
        {
            using (var slave = new ModbusSlaveProcess("4501=4", "4505=12345"))
            using (var client = Connect(slave))
            using (var form = new Form())
            using (var view = new MainInfoViewLCG())
            {
                form.Controls.Add(view);
                form.Show();
                var rows = (List<XNameValue>)typeof(MainInfoViewLCG).GetMethod("GetNameValueLambda", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(view, new object[] { client, null });
                Assert.Equal(18, rows.Count);
                Assert.DoesNotContain(rows, f => string.IsNullOrEmpty(f.Name));
            }
        }

        [Fact]
        public void ControlLogicValueIsClampedToItsRangeWrittenAndReadBack()
        {
            // Parameter 0: Float, value 2.5, range 0..10, "Delay"; parameter 3: Int32 7; the rest unused.
            using (var slave = new ModbusSlaveProcess("6101=4", "6102=0x4020", "6106=0x4120", "6108=0x4465", "6109=0x6C61", "6110=0x7900",
                "6149=2", "6151=7"))
            using (var client = Connect(slave))
            {
                var main = new A2700Main(client);
                var logic = main.GetMainControlLogic();
                Assert.Equal(2, logic.ListParameter.Count);
                Assert.Equal("Delay", logic.ListParameter[0].ParamName);
                Assert.Equal(2.5f, logic.Value0);
                Assert.Equal(7, logic.Value3);
                Assert.Null(logic.Value1);

                var provider = new ProviderMainLogicParam() { Source = logic.ListParameter[0] };
                logic.Value0 = provider.ParseHandler("250");
                main.SetMainControlLogic(logic);

                Assert.Equal(10.0f, main.GetMainControlLogic().Value0);
            }
        }

        [Fact]
        public void LogicParametersOfTwoDevicesAreEqualWhateverTheirValues()
        {
            var a = new ItemMainLogicParam() { Order = 1, ParamName = "Delay", DataType = MainLogicDataType.Int32, Min = 0, Max = 9, Value = 1 };
            var b = new ItemMainLogicParam() { Order = 1, ParamName = "Delay", DataType = MainLogicDataType.Int32, Min = 0, Max = 9, Value = 5 };
            var c = new ItemMainLogicParam() { Order = 1, ParamName = "Delay", DataType = MainLogicDataType.Int32, Min = 0, Max = 8, Value = 1 };
            Assert.Equal(a, b);
            Assert.NotEqual(a, c);
        }

        [Fact]
        public void NtpSetupEditedInTheWatchIsWrittenAndReadBack()
        {
            using (var slave = new ModbusSlaveProcess("2901=1", "3441=0xC0A8", "3442=0x0001", "3443=2", "3444=60", "3445=20"))
            using (var client = Connect(slave))
            {
                var main = (A2700Main)client;
                var watch = new MainNtpSetupWatch();
                watch.ApplyChanges(main.GetMainNtpSetup());
                watch.NtpSyncPeriod.Parameter = (ushort)600;

                var changed = main.GetMainNtpSetup();
                watch.WriteChangesTo(changed);
                main.UnlockControl();
                main.UnlockSetup();
                main.SetMainNtpSetup(changed);

                var read = main.GetMainNtpSetup();
                Assert.Equal(600, read.NtpSyncPeriod);
                Assert.Equal(NtpSyncMode.Periodic, read.NtpSyncMode);
                Assert.Equal(new byte[] { 192, 168, 0, 1 }, read.NtpServer);
            }
        }

        [Fact]
        public void DataClearSendsTheChosenClearsAsOneCommand()
        {
            using (var slave = new ModbusSlaveProcess())
            using (var client = Connect(slave))
            {
                var watch = new MainDataClearWatch();
                watch.ApplyChanges(new MainDataClearStuff());
                watch.ClearMaxMin.Parameter = true;
                watch.ClearEnergy.Parameter = true;
                var s = new MainDataClearStuff();
                watch.WriteChangesTo(s);

                ((A2700Main)client).SetMainCommandClear(s.CommandMotorClear);
                Assert.Equal((ushort)(CommandMotorClearType.MaxMinClear | CommandMotorClearType.EnergyClear), client.ReadHoldingRegisters(2911, 1)[0]);
            }
        }

        [Fact]
        public void SharedDataReadsTheTimeZoneSetupOfTheDeviceAtTheAddress()
        {
            // Summer time on, March second Sunday 02:00 to November first Sunday 02:00, +60; zone -300.
            using (var slave = new ModbusSlaveProcess("3001=1", "3002=3", "3003=2", "3004=0", "3005=120",
                "3006=11", "3007=1", "3008=0", "3009=120", "3010=60", "3021=0xFED4"))
            {
                var tz = SharedA2700.GetData("127.0.0.1:" + slave.TcpPort).TimezoneSetup;
                Assert.Equal(-300, tz.TimezoneOffset);
                Assert.Equal(EnableState.Enable, tz.SummerTimeEnable);
                Assert.Equal(SummerTimeMonth.November, tz.EndMonth);
                Assert.Equal(120, tz.EndMinuteOfDay);
                Assert.Equal(60, tz.TimeOffset);
            }
            Assert.Null(SharedA2700.GetData(" ").TimezoneSetup);
        }
    }
}
