using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.A2300.Measured.Other;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A2300
{
    /// <summary>
    /// The Measurement Event screen against the stand-in: a click on an event row loads its chart.
    /// </summary>
    public class A2300EventMeasureTests
    {
        [Fact]
        public void ClickingAnEventRowLoadsItsChart()
        {
            // Newest event index 10 (4002); the entry at 4003 is a dip start whose pre, event and
            // post data indices (4015..4017) are all valid.
            using (var slave = new ModbusSlaveProcess("4002=10", "4003=10"))
            using (var form = new Form())
            using (var view = new ViewA2300EventMeasure())
            {
                var addr = "127.0.0.1:" + slave.TcpPort;
                form.Controls.Add(view);
                form.Show();
                view.AssignMany(addr, new List<string> { addr });
                view.RefreshMany();
                var grid = Field<DataGridView>(view, "dvManaged");
                WaitFor(() => grid.Rows.Count > 0);

                grid.CurrentCell = grid.Rows[0].Cells[1];
                var chart = Field<Chart>(view, "chtTime");
                WaitFor(() => chart.Tag != null, 10);
                Assert.NotNull(chart.Tag);
            }
        }
    }
}
