using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.A2500.Measure.Peak;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A2500
{
    public class A2500PeakTests
    {
        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(f => new[] { f }.Concat(All(f)));

        // The first row with this caption (the Max group's).
        private static UserLabelQuintupleMulti Row(object panel, string caption) => All((Control)panel).OfType<UserLabelQuintupleMulti>().First(f => f.Text == caption);

        // The screen shown on the form and refreshed once from the stand-in; its subunit panels.
        private static Control.ControlCollection ShowRefreshed(Form form, MeasViewPeak view, ModbusSlaveProcess slave)
        {
            form.Controls.Add(view);
            form.Show();
            view.AssignMany("127.0.0.1:" + slave.TcpPort, null);
            view.RefreshMany();
            var bottom = Field<Control>(view, "usBottom");
            WaitFor(() => bottom.Text.StartsWith("Refresh"));
            return Field<Control>(view, "flpSubunits").Controls;
        }

        // Measured Data [Peak] with the wiring at 4503 left 3P4W (0): the main unit's panel shows
        // the peak phase voltages of its window at 32001 (A, B, C at offsets 0, 2, 4), and the
        // TEMP module in slot 0 its outside maximum (offset 2 of its window at 32501).
        [Fact]
        public void PeakScreenShowsThe3P4WMainUnitAndATempModule()
        {
            using (var slave = new ModbusSlaveProcess("9904=7", "9906=1", "9915=0x0B00", "133=3", "149=11",
                "32001=0x4366", "32002=0x8000", "32003=0x4367", "32005=0x4368", "32503=0x41CC"))
            using (var form = new Form())
            using (var view = new MeasViewPeak { Alias = DaldadexType.A2500 })
            {
                var subunits = ShowRefreshed(form, view, slave);
                var panels = subunits.OfType<IMeasSubviewPeak>().ToList();
                Assert.Equal(new[] { MeasModuleType.MCU, MeasModuleType.TEMP }, panels.Select(f => f.ModuleType).ToArray());
                var voltage = Row(panels[0], "Voltage [V]");
                Assert.Equal(new[] { "230.5", "231.0", "232.0" }, new[] { voltage.Text1, voltage.Text2, voltage.Text3 });
                Assert.Equal("25.5", Row(panels[1], "Outside").Text1);
            }
        }

        // Measured Data [Peak] with a CM1P in slot 0 (9915 = 0x0302) whose module info says CMZ
        // (word 28 of its block at 133, so 161 = 1): the panel shows the leakage groups, and its
        // height reaches down to them instead of clipping them.
        [Fact]
        public void Cm1PPeakPanelMakesRoomForTheLeakageItShows()
        {
            using (var slave = new ModbusSlaveProcess("9904=7", "9906=1", "9915=0x0302", "133=3", "149=3", "161=1"))
            using (var form = new Form())
            using (var view = new MeasViewPeak { Alias = DaldadexType.A2500 })
            {
                var subunits = ShowRefreshed(form, view, slave);
                var panel = subunits.OfType<MeasCm1PAcSubviewPeak>().Single();
                var leakage = Field<Control>(panel, "usTitleLeakage_Max");
                Assert.True(leakage.Visible);
                Assert.InRange(leakage.Bottom, 0, leakage.Parent.Height);
            }
        }
    }
}
