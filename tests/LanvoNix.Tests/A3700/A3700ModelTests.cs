using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Menu;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Abbr;
using LanvoNix.Modbus.A3700.Module.Ctrl;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Tests.Modbus;
using LanvoNix.Util;
using LanvoNix.View;
using LanvoNix.View.A3700;
using LanvoNix.View.A3700.Basic;
using LanvoNix.View.A3700.DataBackup;
using LanvoNix.View.A3700.Module.Setup;
using LanvoNix.View.A3700.Ring;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A3700
{
    public class A3700ModelTests
    {
        private class BytesComparer : IEqualityComparer<byte[]>
        {
            public bool Equals(byte[] x, byte[] y) { return x.SequenceEqual(y); }
            public int GetHashCode(byte[] obj) { return obj.Length; }
        }

        private static ModbusTcpClient Connect(ModbusSlaveProcess slave)
        {
            var client = slave.Connect();
            return client;
        }

        // Event Control: the three commands each set their own command register.
        [Fact]
        public void EventCommandsSetTheirRegisters()
        {
            using (var slave = new ModbusSlaveProcess())
            using (var client = Connect(slave))
            {
                A3700Device device = client;
                device.SetExternalTrigger();
                device.SetMeasurementEventDataClear();
                Assert.Equal(new ushort[] { 1, 0, 1 }, client.ReadHoldingRegisters(A3700Device.EXTERNAL_TRIGGER_ADDRESS, 3));
                device.SetMeasurementEventAlarmClear();
                Assert.Equal(1, client.ReadHoldingRegisters(A3700Device.EVENT_ALARM_CLEAR_ADDRESS, 1)[0]);
            }
        }

        // Setup Data Backup: versions are read, a backup of one device goes through the XML file
        // (modules as their own classes) and is written to another; the comparison then finds
        // the sections equal, and a difference before that.
        [Fact]
        public void BackupRestoresThroughTheFileAndComparesEqual()
        {
            var file = Path.GetTempFileName();
            using (var source = new ModbusSlaveProcess("1=3700", "2=0x0102", "5=0x0405", "3001=11", "3040=0x8001", "3901=0x4142", "62020=0x12", "6004=250"))
            using (var target = new ModbusSlaveProcess("62020=0x12"))
            using (var a = Connect(source))
            using (var b = Connect(target))
            {
                A3700Device src = a, dst = b;
                var info = src.GetSystemInfo();
                Assert.Equal(new ushort[] { 3700, 0x0102, 0x0405 }, new[] { info.DeviceType, info.PcbVersion, info.KernelVersion });

                var backup = new DataBackup
                {
                    Measurement = src.GetMeasurementSetup(),
                    UserArea = src.GetUserAreaSetup(),
                    Module = src.GetSetupModule().Modules,
                };
                Assert.True(XmlSerializer<DataBackupCollection>.TrySaveData(file, new DataBackupCollection { Data = new List<DataBackup> { backup } }));
                DataBackupCollection loaded;
                Assert.True(XmlSerializer<DataBackupCollection>.TryLoadData(file, out loaded));
                var restored = loaded.Data.Single();

                using (var view = new ViewMeasurementSetup())
                {
                    view.Info.ApplyChanges(restored.Measurement);
                    Assert.Single(view.Info.GetChangesFrom(new[] { dst.GetMeasurementSetup() }, WatchableExA3700.Providers));
                }

                dst.SetMeasurementSetup(restored.Measurement);
                dst.SetUserAreaSetup(restored.UserArea);
                dst.SetDISetup((SetupDI)restored.Module.Single());

                using (var view = new ViewMeasurementSetup())
                {
                    view.Info.ApplyChanges(restored.Measurement);
                    Assert.Empty(view.Info.GetChangesFrom(new[] { dst.GetMeasurementSetup() }, WatchableExA3700.Providers));
                }
                Assert.Equal("AB", dst.GetUserAreaSetup().UserArea);
                Assert.Equal(250, dst.GetDISetup(1).Channels[0].ActiveWidth);
            }
            File.Delete(file);
        }

        // Module Setup: the DI module of slot 2 is found by its type word, its channels are read
        // in field order; an edited channel shows in the diff and reads back once written.
        [Fact]
        public void ModuleSetupReadsEditsAndWritesBack()
        {
            using (var slave = new ModbusSlaveProcess("62035=0x12", "6252=4", "6253=1", "6254=30", "6255=2", "6256=500", "6258=1"))
            using (var client = Connect(slave))
            {
                A3700Device device = client;
                var modules = device.GetSetupModule().Modules;
                var di = Assert.IsType<SetupDI>(modules.Single());
                Assert.Equal(2, di.ModuleID);
                Assert.Equal(12, di.Channels.Count);
                var first = di.Channels[0];
                Assert.Equal(new object[] { (ushort)1, Polarity.Inverted, (ushort)30, DigitalInputEvent.ON_TO_OFF, (ushort)500 },
                    new object[] { first.ChannelID, first.InputPolarity, first.ActiveWidth, first.DigitalInputEvent, first.DigitalInputChangeHoldTime });
                Assert.Equal(4, di.MainApplication);
                Assert.Equal(new object[] { (ushort)2, Polarity.Inverted }, new object[] { di.Channels[1].ChannelID, di.Channels[1].InputPolarity });

                var edited = device.GetDISetup(2);
                edited.Channels[0].InputPolarity = Polarity.Standard;
                var changes = WatchableExA3700.GetChangesBetween(di.Channels[0], edited.Channels[0], (ushort)1, di.ModuleID, "DI Chnl 1", 0,
                    (setup, name, value) => value).ToList();
                Assert.Equal("<DI Chnl 1> Polarity", changes.Single().Name);

                device.SetDISetup(edited);
                Assert.Equal(Polarity.Standard, device.GetDISetup(2).Channels[0].InputPolarity);
                Assert.Equal(0x12, client.ReadHoldingRegisters(62035, 1)[0]);
            }
        }

        // Module Setup opened from the window: a typed Active Width is clamped by its range rule
        // (10..255) on commit, and the cell leaves edit mode.
        [Fact]
        public void ModuleSetupClampsATypedActiveWidth()
        {
            using (var slave = new ModbusSlaveProcess("62035=0x12", "6252=4", "6253=1", "6254=30", "6255=2", "6256=500", "6258=1"))
            using (var form = new FormA3700())
            {
                try
                {
                    form.SubstituteAddresses(new List<string> { "127.0.0.1:" + slave.TcpPort });
                    form.Show();
                    var view = form.OpenView(MenuConfigA3700.GetA3700Menu().Single(f => f.Menu == MenuTypeA3700.ModuleSetup));
                    WaitFor(() => _MyExtensions.GetAllControls(view, false).OfType<ViewSubSetupDI>().Any());
                    var sub = _MyExtensions.GetAllControls(view, false).OfType<ViewSubSetupDI>().Single();
                    var grid = Field<DataGridView>(sub, "dvSetup");

                    grid.CurrentCell = grid[Field<DataGridViewColumn>(sub, "colActiveWidth").Index, 0];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "999";
                    grid.EndEdit();

                    Assert.False(grid.IsCurrentCellInEditMode);
                    Assert.Equal((ushort)255, ((ChannelDI)grid.Rows[0].DataBoundItem).ActiveWidth);
                }
                finally
                {
                    ManagerTcpClientWithPort.Stop();
                }
            }
        }

        // Module Setup: an RTD module's Threshold takes a typed value and shows it as changed;
        // the Channel column stays read-only.
        [Fact]
        public void ModuleSetupRtdThresholdIsEditable()
        {
            using (var slave = new ModbusSlaveProcess("62035=0x10"))
            using (var form = new FormA3700())
            {
                try
                {
                    form.SubstituteAddresses(new List<string> { "127.0.0.1:" + slave.TcpPort });
                    form.Show();
                    var view = form.OpenView(MenuConfigA3700.GetA3700Menu().Single(f => f.Menu == MenuTypeA3700.ModuleSetup));
                    WaitFor(() => _MyExtensions.GetAllControls(view, false).OfType<ViewSubSetupRTD>().Any());
                    var sub = _MyExtensions.GetAllControls(view, false).OfType<ViewSubSetupRTD>().Single();
                    var grid = Field<DataGridView>(sub, "dvChannel");

                    var cell = grid[Field<DataGridViewColumn>(sub, "colThreshold").Index, 0];
                    grid.CurrentCell = cell;
                    Assert.True(grid.BeginEdit(true));
                    grid.EditingControl.Text = "123";
                    grid.EndEdit();

                    Assert.Equal(123f, ((ChannelRTD)grid.Rows[0].DataBoundItem).Threshold);
                    Assert.Equal(ViewConstant.StyleChanged.BackColor, cell.Style.BackColor);
                    Assert.True(grid[Field<DataGridViewColumn>(sub, "colChannel").Index, 0].ReadOnly);
                }
                finally
                {
                    ManagerTcpClientWithPort.Stop();
                }
            }
        }

        // Module Control: a DO module's outputs come with their masks; a written state reads back.
        [Fact]
        public void ModuleControlStateIsWrittenAndReadBack()
        {
            using (var slave = new ModbusSlaveProcess("62020=0x13", "7001=2", "7003=1"))
            using (var client = Connect(slave))
            {
                A3700Device device = client;
                var module = Assert.IsType<CtrlModuleDO>(device.GetCtrlModule().Modules.Single());
                Assert.Equal(6, module.Channels.Count);
                Assert.Equal(EnableState.Enable, module.Channels[1].Mask);
                Assert.Equal(HighLowType.High, module.Channels[1].Value);

                module.Channels[1].Value = (ushort)0;
                module.Channels[5].Mask = EnableState.Enable;
                device.SetModuleControlState(module);
                var again = device.GetModuleControlState(1);
                Assert.Equal(HighLowType.Low, again.Channels[1].Value);
                Assert.Equal(EnableState.Enable, again.Channels[5].Mask);
            }
        }

        // Ring Diagram: the walk goes from the centre to the partner its port 2 names and stops
        // there, because that partner's other side is the centre.
        [Fact]
        public void RingWalkReachesThePartnerAndStops()
        {
            // Port 2 of the centre: role Designated, partner 127.0.0.2 (words 0x7F00 0x0002).
            using (var centre = new ModbusSlaveProcess("62544=4", "62552=0x7F00", "62553=0x0002"))
            // Port 1 of the partner: role Root, partner 127.0.0.1, the centre.
            using (var partner = new ModbusSlaveProcess("62531=2", "62539=0x7F00", "62540=0x0001", "62557=0x4142"))
            using (var a = Connect(centre))
            {
                var b = Connect(partner);
                ManagerTcpClient.AddConnectionIfNotExist("127.0.0.2", b);
                var data = DataRstp.From(a, new BytesComparer());
                Assert.Empty(data.Left);
                var right = data.Right.Single();
                Assert.Equal(new byte[] { 127, 0, 0, 2 }, right.IPAddress);
                Assert.Equal("AB", right.UserArea);
                Assert.False(data.HasRing);
                Assert.NotNull(DataBlock.From(data));
            }
        }

        // Summary block: each module slot starts at its own offset, fault flags are single bits,
        // and the DI bits map to channels 1..12.
        [Fact]
        public void AbbreviationDataSplitsTheSlotsAndBits()
        {
            using (var slave = new ModbusSlaveProcess("62002=0x0005", "62035=0x12", "62036=0x0801", "62079=0x13", "54122=0x0113", "54123=9"))
            using (var client = Connect(slave))
            {
                A3700Device device = client;
                var data = device.GetAbbreviationData();
                Assert.Equal(FaultState.Fault, data.Main.MeasuredModuleFault);
                Assert.Equal(FaultState.None, data.Main.ModuleFault1);
                Assert.Equal(FaultState.Fault, data.Main.ModuleFault2);
                var di = Assert.IsType<AbbrDataDI>(data.Modules[0]);
                Assert.Equal(2, di.ModuleID);
                Assert.Equal(ContactStatus.Closed, di.Status_DI_Channel1);
                Assert.Equal(ContactStatus.Open, di.Status_DI_Channel2);
                Assert.Equal(ContactStatus.Closed, di.Status_DI_Channel12);
                var dout = Assert.IsType<AbbrDataDO>(data.Modules[1]);
                Assert.Equal(4, dout.ModuleID);
                Assert.Equal(9, dout.RemainTime_DO_Channel1);
            }
        }

        // Hold clear: slot n writes its own hold-clear register, the channel as its bit; any ID
        // above 4 goes to slot 4. Unlocking writes nothing when the lock reads 0.
        [Fact]
        public void HoldClearAndUnlockFollowTheirRules()
        {
            using (var slave = new ModbusSlaveProcess())
            using (var client = Connect(slave))
            {
                A3700Device device = client;
                device.SetClearHold(2, 3);
                device.SetClearHold(9, 1);
                Assert.Equal(4, client.ReadHoldingRegisters(62049, 1)[0]);
                Assert.Equal(1, client.ReadHoldingRegisters(62093, 1)[0]);

                device.UnlockSetup();
                Assert.Equal(0, client.ReadHoldingRegisters(2000, 1)[0]);
            }
        }
    }
}
