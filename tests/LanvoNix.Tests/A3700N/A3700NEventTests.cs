using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.Presentation;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.A3700N.Event;
using LanvoNix.View.A3700N.Event.Custom;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A3700N
{
    public class A3700NEventTests
    {
        private static TamperedModbus Connect(ModbusSlaveProcess slave)
        {
            var client = slave.Connect();
            return new TamperedModbus(DaldadexType.A3700N, client);
        }


        /// <summary>
        /// Shows the screen on a form, assigns the stand-in's address, refreshes, waits for the
        /// footer to report the refresh and checks the screen while it is still shown.
        /// </summary>
        private static void Poll(ModbusSlaveProcess slave, UserControl view, Action<string, List<string>> assign, Action refresh, Action check)
        {
            using (var form = new Form())
            {
                form.Controls.Add(view);
                form.Show();
                var ip = "127.0.0.1:" + slave.TcpPort;
                assign(ip, new List<string> { ip });
                refresh();
                var bottom = Field<Control>(view, "usBottom");
                WaitFor(() => bottom.Text.StartsWith("Refresh"));
                Application.DoEvents();
                Assert.StartsWith("Refresh", bottom.Text);
                check();
            }
        }

        // Power Quality Event: the newest event (index 2, an ITIC curve End event at slot 2) comes
        // first, with its duration and residual voltage.
        [Fact]
        public void PowerQualityScreenListsTheSeededEventsNewestFirst()
        {
            using (var slave = new ModbusSlaveProcess("20001=2", "20002=3",
                "20101=0", "20102=100", "20103=2", "20104=1", "20105=0x693e", "20106=0x71a0",
                "20113=1", "20114=100", "20115=2", "20116=2", "20117=0x693e", "20118=0x71a1",
                "20125=2", "20126=103", "20127=2", "20128=2", "20129=0x693e", "20130=0x71a2", "20134=500", "20135=0x4236"))
            using (var view = new EventPowerQualityView3 { Alias = DaldadexType.A3700N })
            {
                Poll(slave, view, (ip, list) => view.AssignMany(ip, list), view.RefreshMany, () =>
                {
                    var rows = Field<DataGridView>(view, "dvEvent").Rows.OfType<DataGridViewRow>().ToList();
                    Assert.Equal(new ushort[] { 2, 1, 0 }, rows.Select(f => (ushort)f.Cells[0].Value));
                    var curve = Assert.IsType<StuffEventPQCurveEnd>(rows[0].Tag);
                    Assert.Equal(("PQ Curve ITIC", 500u, 45.5f), ((string)rows[0].Cells[1].Value, curve.Duration, curve.VoltageResidualPercent));
                    Assert.Equal(new DateTime(2025, 12, 14, 8, 13, 20, DateTimeKind.Utc), ((StuffEvent)rows[2].Tag).EventUtc);
                });
            }
        }

        // The list resumes after the last known index, and index 257 is held in ring slot 1.
        [Fact]
        public void EventListStopsAtTheLastKnownIndexAndWrapsTheSlots()
        {
            using (var slave = new ModbusSlaveProcess("20001=257", "20002=256", "20113=257", "20114=101", "20101=256"))
            {
                var events = Connect(slave).GetListEventSummaryPQ(256, CancellationToken.None, 256);

                Assert.Equal(new[] { (257, EventSource.Swell) }, events.Select(f => ((int)f.EventIndex, f.EventSource)));
                Assert.Empty(Connect(slave).GetListEventSummaryPQ(257, CancellationToken.None, 256));
            }
        }

        // Custom Event Setup apply path (behind the password gate): the records written come back;
        // word 5 holds the data offset for the Etc source and the phase for the others.
        [Fact]
        public void CustomEventSetupIsReadBackAsWritten()
        {
            using (var slave = new ModbusSlaveProcess())
            {
                var client = Connect(slave);
                var etc = new StuffCustomEventSetup { Index = 0, SourceType = CustomEventSourceType.Etc, ModuleSelection = new StuffCustomModule(3, CustomEventModuleType.AI), EventType = CustomEventDetection.Under, DataOffset = 12, DataPhase = CustomEventPhaseType.C, Threshold = 1.5f, LowLimit = 0.25f, NotificationSelection = new StuffCustomNotification(2, LanvoNix.Modbus.A3700N.NotificationModuleType.DO, 5) };
                var voltage = new StuffCustomEventSetup { Index = 1, SourceType = CustomEventSourceType.VoltageBiut, EventType = CustomEventDetection.Over, DataPhase = CustomEventPhaseType.C, Threshold = 250f };

                client.SetData(new BizCustomEventSetup(0), etc);
                client.SetData(new BizCustomEventSetup(1), voltage);
                var read = new[] { client.GetData(new BizCustomEventSetup(0)), client.GetData(new BizCustomEventSetup(1)) };

                Assert.Equal(new ushort[] { 12, (ushort)CustomEventPhaseType.C }, new[] { client.ReadHoldingRegisters(32006, 1)[0], client.ReadHoldingRegisters(32038, 1)[0] });
                Assert.Equal((etc.ModuleSelection, etc.NotificationSelection, (ushort)12, CustomEventPhaseType.A, 1.5f, 0.25f),
                    (read[0].ModuleSelection, read[0].NotificationSelection, read[0].DataOffset, read[0].DataPhase, read[0].Threshold, read[0].LowLimit));
                Assert.Equal((CustomEventSourceType.VoltageBiut, (ushort)0, CustomEventPhaseType.C, 250f, new StuffCustomNotification()),
                    (read[1].SourceType, read[1].DataOffset, read[1].DataPhase, read[1].Threshold, read[1].NotificationSelection));
            }
        }

        // Custom Event Setup screen: only Over/Under events become rows; the others wait for Add Event.
        [Fact]
        public void CustomEventScreenShowsTheActiveEvents()
        {
            using (var slave = new ModbusSlaveProcess("32065=1003", "32068=1", "32075=0x437a"))
            using (var view = new CustomEventSetupTable { Alias = DaldadexType.A3700N })
            {
                Poll(slave, view, (ip, list) => view.AssignMany(ip, list), view.RefreshMany, () =>
                {
                    var rows = Field<DataGridView>(view, "dvMain").Rows.OfType<DataGridViewRow>().ToList();
                    var row = (CustomEventSetupWatch)Assert.Single(rows).DataBoundItem;
                    Assert.Equal(((ushort)2, CustomEventSourceType.VoltageBiut, 250f), ((ushort)row.Index.Parameter, (CustomEventSourceType)row.SourceType.Parameter, (float)row.Threshold.Parameter));
                    Assert.True(Field<UserButton>(view, "ubAddEvent").Enabled);
                });
            }
        }
    }
}
