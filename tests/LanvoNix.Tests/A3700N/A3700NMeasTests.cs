using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Presentation;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.A3700N.Measure;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;
using MeasView = LanvoNix.View.A3500E.Measure.MeasView;

namespace LanvoNix.Tests.A3700N
{
    public class A3700NMeasTests
    {

        private static string Row(IMeasSubview panel, string name)
        {
            var values = ((Control)panel).Controls.OfType<ListView>().Single();
            return values.Items.Cast<ListViewItem>().Single(f => f.Text == name).SubItems[1].Text;
        }

        // Measured Data (both menus): the main unit's VLNA at 10001, a DO module in slot 2 (its
        // window from 11201, pulse count 1 at offset 12), a TEMP module in slot 5 (window from
        // 13001, shown through its watch) and the fetched index at 9903.
        [Fact]
        public void MeasuredDataScreenShowsTheMainUnitAndTheModules()
        {
            using (var slave = new ModbusSlaveProcess("10001=0x4366", "10002=0x8000", "9903=5", "74=3", "11213=7", "104=11", "13008=0x41CC"))
            using (var form = new Form())
            using (var view = new MeasView { Alias = DaldadexType.A3700N })
            {
                form.Controls.Add(view);
                form.Show();
                view.AssignMany("127.0.0.1:" + slave.TcpPort, null);
                view.RefreshMany();
                var bottom = Field<Control>(view, "usBottom");
                WaitFor(() => bottom.Text.StartsWith("Refresh"));

                var panels = Field<Control>(view, "flpSubunits").Controls.OfType<IMeasSubview>().ToList();
                Assert.Equal(new[] { ModuleType.Main, ModuleType.DO, ModuleType.TEMP }, panels.Select(f => f.ModuleType).ToArray());
                Assert.StartsWith("230.5", Field<UserLabelQuintuple>(panels[0], "ulVLN").Text1);
                Assert.Equal("7", Row(panels[1], "PulseCount1"));
                Assert.Equal("25.5", Row(panels[2], "Temperature1"));
                Assert.Equal("5", Field<Control>(view, "utbIndex").Text);
            }
        }

        // The reader: an unchanged index gives nothing; empty slots (type Main) and unknown types
        // are not read; the temperature unit at 3023 reaches the TEMP record.
        [Fact]
        public void ReaderSkipsEmptySlotsAndRepeatsAndSetsTheUnits()
        {
            using (var slave = new ModbusSlaveProcess("9903=4", "64=11", "94=12", "3022=1", "3023=1", "10608=0x41CC"))
            {
                var client = slave.Connect();
                A3700NMeasure measure = new TamperedModbus(DaldadexType.A3700N, client);

                Assert.Null(measure.GetMeasuredData(AggregationType.Aggregation1, 4, IndexUpdateType.Newest, CancellationToken.None));
                var data = measure.GetMeasuredData(AggregationType.Aggregation1, null, IndexUpdateType.Newest, CancellationToken.None);

                Assert.Equal(new[] { ModuleType.Main, ModuleType.TEMP }, data.Modules.Select(f => f.ModuleType).ToArray());
                var main = (StuffMeasMain)data.Modules[0];
                var temp = (StuffMeasTEMP)data.Modules[1];
                Assert.Equal((EnergyUnit.Wh, TempUnit.Fahrenheit), (main.EnergyUnit, main.TemperatureUnit));
                Assert.Equal((TempUnit.Fahrenheit, 25.5f), (temp.Unit, temp.Temperature1));
            }
        }
    }
}
