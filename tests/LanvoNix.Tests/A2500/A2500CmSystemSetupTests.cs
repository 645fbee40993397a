using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.A2500.Module;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A2500
{
    public class A2500CmSystemSetupTests
    {
        // CM System Setup against the stand-in: module 0 (CM1P) is listed with the name at 3363;
        // module 1 (CM1P3F) keeps its description in the feeder block, so it is not. The apply path
        // (behind the password gate) writes the edited location, which reads back.
        [Fact]
        public void CmSystemSetupIsReadWrittenAndReadBack()
        {
            using (var slave = new ModbusSlaveProcess("133=3", "149=3", "165=3", "181=5", "3363=0x4142"))
            using (var client = slave.Connect())
            using (var form = new Form())
            using (var view = new UnitCmSystemSetupTable())
            {
                form.Controls.Add(view);
                form.Show();
                view.AssignMany(null, new List<string> { "127.0.0.1:" + slave.TcpPort });
                view.RefreshMany();
                WaitFor(() => Field<UserShape>(view, "usBottom").Text.StartsWith("Refresh"));
                var row = Field<BindingList<UnitCmSystemSetupWatch>>(view, "_configs").Single();
                Assert.Equal("AB", row.Name.ToString());

                row.Location.Parameter = row.Location.Converter.ParseHandler("Hall 2");
                typeof(UnitCmSystemSetupTable).GetMethod("SetLambda", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { client });

                A2500Module module = new TamperedModbus(DaldadexType.A2500, client);
                var read = module.GetUnitCmSystemSetup().Single();
                Assert.Equal("Hall 2", System.Text.Encoding.UTF8.GetString(read.Location).TrimEnd('\0'));
                Assert.Equal("AB", System.Text.Encoding.UTF8.GetString(read.Name).TrimEnd('\0'));
            }
        }
    }
}
