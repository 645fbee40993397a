using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Menu;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.A2300;
using LanvoNix.View.A2300.Wide;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A2300
{
    /// <summary>
    /// The old TEMP setup screen against the stand-in: its refresh, then its apply path (behind
    /// the password gate).
    /// </summary>
    public class A2300TempSetupTests
    {
        private static object Member(ViewA2300TEMPSetup view, string name, params object[] args)
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            var method = typeof(ViewA2300TEMPSetup).GetMethod(name, flags);
            return method != null ? method.Invoke(view, args) : typeof(ViewA2300TEMPSetup).GetField(name, flags).GetValue(view);
        }

        [Fact]
        public void TempSetupIsWrittenOnlyWhenTheModuleAllowsRemoteSetup()
        {
            // Module 3 (TEMP, 6001) is connected on port A and managed; its setup block is valid.
            // The measured data (base aggregation) holds slot 3 as TEMP; 11659 is its remote-setup flag.
            using (var slave = new ModbusSlaveProcess("972=1", "974=6001", "1014=3", "1112=1", "1114=3", "1154=6001", "1262=0x8000", "11049=6001"))
            using (var client = ModbusTcpClient.Create("127.0.0.1", slave.TcpPort))
            using (var form = new Form())
            using (var view = new ViewA2300TEMPSetup())
            {
                client.Open(2000);
                form.Controls.Add(view);
                form.Show();
                view.AssignMany(null, new List<string> { "127.0.0.1:" + slave.TcpPort });
                view.RefreshMany();
                var bottom = (Control)Member(view, "usBottom");
                WaitFor(() => bottom.Text.StartsWith("Refresh"));
                var row = ((BindingList<ConfigTEMP>)Member(view, "_configs")).Single();
                Assert.Equal(3, row.SubunitID);
                row.TemperatureThreshold = 55;

                var changes = (List<XChangesForA2300>)Member(view, "GetChangesLambda", client, null);
                Assert.Equal(XChangesForA2300.MODULE_REMOTE_DISABLED, changes.Single().Name);

                client.WriteSingleRegister(11659, 1);
                changes = (List<XChangesForA2300>)Member(view, "GetChangesLambda", client, null);
                Assert.Equal("TemperatureThreshold", changes.Single().Name);

                Member(view, "SetLambda", client);
                Assert.Equal(55, client.ReadHoldingRegisters(1265, 1)[0]);
            }
        }

        // Opened from the window, the setup grid keeps its designer's cell selection: a click
        // selects that one cell by the time the grid enters it, as the range tooltip needs.
        [Fact]
        public void ClickingASetupCellSelectsItAsItEnters()
        {
            using (var slave = new ModbusSlaveProcess("972=1", "974=6001", "1014=3", "1112=1", "1114=3", "1154=6001", "1262=0x8000", "11049=6001"))
            using (var form = new FormA2300())
            {
                form.SubstituteAddresses(new List<string> { "127.0.0.1:" + slave.TcpPort });
                form.Show();
                var view = (ViewA2300TEMPSetup)form.OpenView(MenuConfigA2300.GetA2300Menu().Single(f => f.Menu == MenuTypeA2300.TEMPSetup));
                var grid = (DataGridView)Member(view, "dvSetup");
                WaitFor(() => grid.Rows.Count > 0);

                var selected = new List<int>();
                grid.CellEnter += (s, e) => selected.Add(grid.SelectedCells.Count);
                ClickCell(grid, grid.ColumnCount - 1, 0);

                Assert.Equal(new[] { 1 }, selected);
                Assert.Equal(grid[grid.ColumnCount - 1, 0], grid.SelectedCells.Cast<DataGridViewCell>().Single());
            }
        }
    }
}
