using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Tests.Modbus;
using LanvoNix.View;
using LanvoNix.View.A2700;
using LanvoNix.View.A2700.Unit.Info;
using LanvoNix.View.A2700.Unit.Setup;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A2700
{
    public class A2700UnitTests
    {
        private static ModbusTcpClient Connect(ModbusSlaveProcess slave)
        {
            var client = slave.Connect();
            return client;
        }

        [Fact]
        public void InfoIsReadForTheConnectedUnitsOnly()
        {
            // Units 1 and 3 connected; unit 3 (at 10081) has a power module and a display module.
            using (var slave = new ModbusSlaveProcess("9002=5", "10081=4", "10086=1", "10087=100", "10095=4", "10099=2"))
            using (var client = Connect(slave))
            {
                var list = ((A2700Unit)client).GetUnitInfoPDP2ListConnected();
                Assert.Equal(new ushort[] { 1, 3 }, list.Select(f => f.SubunitID).ToArray());
                var u3 = list[1];
                Assert.Equal(ModuleOperationState.Stable, u3.OperationStateP);
                Assert.Equal(ModuleTypeP.A2750PC, u3.ModuleTypeP);
                Assert.Equal(100, u3.RatingCurrentP);
                Assert.True(u3.IsValidPD);
                Assert.Equal(ModuleTypeD.A2750DCH, u3.ModuleTypeD);
                Assert.False(u3.IsValidP2);
                Assert.False(list[0].IsValidPD);
            }
        }

        [Fact]
        public void MotorControlAlterationsAreWrittenToTheirUnitAndReadBack()
        {
            // Units 1 and 2; unit 1 has timer 1 (slot 0) "T" with range 0..100, value 30.
            using (var slave = new ModbusSlaveProcess("9002=3", "20001=2", "20032=0x0001", "20041=0x13", "24001=1", "24003=100", "24004=30", "24005=0x5400"))
            using (var client = Connect(slave))
            {
                var unit = new A2700Unit(client);
                var list = unit.GetUnitMotorControlSetupList();
                Assert.Equal(StarterType.ReverseStarter, list[0].StarterFunc);
                Assert.Equal(EnableState.Enable, list[0].LoRe_StartDI);
                Assert.Equal((ushort?)30, list[0].Variable_0);
                Assert.Null(list[0].Variable_1);
                Assert.Equal("T", list[0].ListStarterTimer.Single().ValueName);

                var alterations = new List<YAlteration>
                {
                    new YAlteration("StarterFunc", StarterType._2ndTwoStep) { ListSubunits = new List<ushort> { 1 } },
                    new YAlteration("ReRe_StopNET", EnableState.Enable) { ListSubunits = new List<ushort> { 1, 2 } },
                    new YAlteration("Variable_0", (ushort)55) { ListSubunits = new List<ushort> { 1 } },
                };
                var changed = list.Select(f => f.Update(alterations)).ToList();
                Assert.Equal(StarterType.ReverseStarter, list[0].StarterFunc);

                unit.UnlockControl();
                unit.UnlockSetup();
                unit.SetUnitMotorControlSetupList(changed);
                unit.SetUnitUserDefinedVariable(changed);

                var read = unit.GetUnitMotorControlSetupList();
                Assert.Equal(StarterType._2ndTwoStep, read[0].StarterFunc);
                Assert.Equal(StarterType.TwoStepStarter, read[0].StarterFunc.ToGeneralStarterType());
                Assert.Equal(StarterType.DirectStarter, read[1].StarterFunc.ToGeneralStarterType());
                Assert.Equal(EnableState.Enable, read[0].LoRe_StartDI);
                Assert.Equal(new[] { EnableState.Enable, EnableState.Enable }, read.Select(f => f.ReRe_StopNET).ToArray());
                Assert.Equal((ushort?)55, read[0].Variable_0);
            }
        }

        // Units 1, 3 and 5 connected; unit 5 has a PC power module and an A2750DCH display module.
        private static readonly string[] Panel = { "9002=21", "10161=4", "10166=1", "10167=200", "10169=20304",
            "10175=4", "10179=2", "10180=30405", "20161=1", "20180=30", "20189=2" };

        // Shows the screen on a form, as the window does, refreshed from the stand-in.
        private static void OnScreen<TView>(ModbusSlaveProcess slave, Action<TView> run) where TView : UserControl, IPollable, new()
        {
            using (var form = new Form())
            using (var view = new TView())
            {
                form.Controls.Add(view);
                form.Show();
                view.AssignMany("127.0.0.1:" + slave.TcpPort, null);
                view.RefreshMany();
                WaitFor(() => Field<Control>(view, "usBottom").Text.StartsWith("Refresh"));
                run(view);
            }
        }

        [Fact]
        public void UnitInformationShowsTheModulesOfEachUnit()
        {
            using (var slave = new ModbusSlaveProcess(Panel))
            {
                OnScreen<UnitInfoViewPDP2>(slave, view =>
                {
                    var pages = Field<FlowLayoutPanel>(view, "flpSubunits").Controls.OfType<UnitInfoSubviewPDP2>().ToList();
                    Assert.Equal(new ushort[] { 1, 3, 5 }, pages.Select(f => f.SubunitID).ToArray());
                    Func<string, string> text = name => Field<UserTextBox>(pages[2], name).Text;
                    Assert.Equal(("Stable", "PC", "200", "2.0.304"), (text("utbOperationStateP"), text("utbModuleTypeP"), text("utbRatingCurrentP"), text("utbFirmwareVersionP")));
                    Assert.Equal(("A2750DCH", "3.0.405"), (text("utbModuleTypeDComplex"), text("utbFirmwareVersionD")));
                });
            }
        }

        // The DCH page shows its unit's control setup; an edit on it goes through the screen's apply
        // path (what Apply runs once the password gate has passed): listed, confirmed, written.
        [Fact]
        public void DchControlPageEditIsAppliedToItsUnit()
        {
            using (var slave = new ModbusSlaveProcess(Panel))
            {
                OnScreen<UnitMotorCtrlView>(slave, view =>
                {
                    var page = Field<FlowLayoutPanel>(view, "flpSubunits").Controls.OfType<UnitMotorCtrlSubviewDCH>().Single();
                    Assert.Equal(5, page.SubunitID);
                    var delay = page.Controls.OfType<UserTextBox>().Single(f => f.DataBindings["Text"].DataSource == page.ViewSource.AutoRestartTimeDelay);
                    Assert.Equal("30", delay.Text);
                    delay.Text = "45";
                    delay.DataBindings["Text"].WriteValue();

                    var shown = ConfirmNextChanges();
                    typeof(UnitMotorCtrlView).GetMethod("UpdateReservedConfigs", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, null);
                    view.ApplyMany();
                    WaitFor(() => Field<Control>(view, "usBottom").Text.StartsWith("Apply"));

                    Assert.Equal("Auto Restart Delay Time [s]", shown.Single().Name);
                    using (var client = Connect(slave))
                        Assert.Equal(45, new A2700Unit(client).GetUnitMotorControlSetupList().Single(f => f.SubunitID == 5).AutoRestartTimeDelay);
                });
            }
        }
    }
}
