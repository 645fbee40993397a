using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Menu;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300.Event;
using LanvoNix.Tests.Modbus;
using LanvoNix.View;
using LanvoNix.View.A2300;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A2300
{
    /// <summary>
    /// The Measurement Event screen, opened from the window, against the stand-in: a click on an
    /// event row loads its chart, and another meter picked from the list shows only its events.
    /// </summary>
    public class A2300EventMeasureTests
    {
        [Fact]
        public void ClickingAnEventRowLoadsItsChart()
        {
            // A swell end (event 7, type 3 at 4011) whose post-event data index (4017) is 71.
            using (var slave = new ModbusSlaveProcess("4002=7", "4003=7", "4011=3", "4017=71"))
            using (var client = ModbusTcpClient.Create("127.0.0.1", slave.TcpPort))
            using (var form = new FormA2300())
            {
                client.Open(2000);
                form.SubstituteAddresses(new List<string> { "127.0.0.1:" + slave.TcpPort });
                form.Show();
                var view = form.OpenView(MenuConfigA2300.GetA2300Menu().Single(f => f.Menu == MenuTypeA2300.EventMeasure));
                var grid = Field<DataGridView>(view, "dvManaged");
                WaitFor(() => grid.Rows.Count == 1);

                // A dip end (event 8, type 1) comes while the screen is open; its post index is 92.
                client.WriteSingleRegister(4003, 8);
                client.WriteSingleRegister(4011, 1);
                client.WriteMultipleRegisters(4015, 3, new ushort[] { 90, 88, 92 });
                client.WriteSingleRegister(4002, 8);
                WaitFor(() => grid.Rows.Count == 2);

                foreach (var post in new ushort[] { 92, 71 })
                {
                    var row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((UserIndexForEventMeasure)r.Cells[0].Tag).IndexPost == post);
                    ClickCell(grid, 1, row.Index);

                    WaitFor(() => client.ReadHoldingRegisters(11002, 1)[0] == post, 10);
                    Assert.Equal(post, client.ReadHoldingRegisters(11002, 1)[0]);
                }
            }
        }

        [Fact]
        public void PickingAnotherMeterDuringARefreshShowsOnlyThatMetersEvents()
        {
            // Meter A holds a swell end (event 7), meter B a dip end (event 5).
            using (var a = new ModbusSlaveProcess("4002=7", "4003=7", "4011=3"))
            using (var b = new ModbusSlaveProcess("4002=5", "4003=5", "4011=1"))
            using (var form = new FormA2300())
            {
                form.SubstituteAddresses(new List<string> { "127.0.0.1:" + a.TcpPort, "127.0.0.1:" + b.TcpPort });
                form.Show();
                var view = form.OpenView(MenuConfigA2300.GetA2300Menu().Single(f => f.Menu == MenuTypeA2300.EventMeasure));
                var grid = Field<DataGridView>(view, "dvManaged");
                WaitFor(() => grid.Rows.Count == 1);

                // Meter B is picked while a refresh of meter A is under way.
                WaitFor(() => Field<CancellationTokenSource>(view, "_cts") == null);
                ((IPollable)view).RefreshMany();
                var addresses = (PanelAddressList)typeof(FormModel<MenuTypeA2300>).GetField("_addrList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Field<CheckedListBox>(addresses, "_list").SelectedIndex = 1;

                var meterB = form.Addresses[1];
                WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[0].Value == meterB));
                WaitFor(() => false, 3);
                Assert.Equal(new[] { meterB }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                Assert.Equal((ushort)5, ((EventData)grid.Rows[0].Tag).EventIndex);
            }
        }
    }
}
