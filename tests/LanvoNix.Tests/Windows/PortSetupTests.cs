using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Main.Biz;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using Xunit;

namespace LanvoNix.Tests.Windows
{
    public class PortSetupTests
    {
        // Setup Port: the user double-clicks the serial port, changes its bit rate to 19200 (OK),
        // then cancels the setup; the port list still has the port at 9600.
        [Fact]
        public void CancelledSetupKeepsAnEditedPortAsItWas()
        {
            using (var form = new Form())
            {
                var ports = new PanelPortList { Ports = new List<PortEntry> { new PortEntry { PortName = "COM7", BaudRate = 9600 } } };
                form.Controls.Add(ports);
                form.Show();

                Answer<PanelAddSerialPort>(edit =>
                {
                    Screens.Field<ComboBox>(edit, "_cbBaud").SelectedItem = 19200;
                    edit.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(f => f.Text == "OK").PerformClick();
                });
                Answer<PanelSetupConnection>(setup =>
                {
                    var grid = Screens.Field<DataGridView>(setup, "dvCom");
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
                    Screens.Field<UserButtonTrail>(setup, "btnCancel").PerformClick();
                });
                ports.Controls.OfType<Panel>().SelectMany(f => f.Controls.OfType<Button>()).Single(f => f.Text == "Setup Port").PerformClick();

                Assert.Equal(9600, ports.Ports.Single().BaudRate);
            }
        }

        /// <summary> Lets the next popup showing a T be answered by the user's steps. </summary>
        private static void Answer<T>(Action<T> steps) where T : Control
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var popup = Application.OpenForms.OfType<FormPopupBox>().FirstOrDefault(f => f.Ctrl is T);
                if (popup == null) return;
                timer.Dispose();
                steps((T)popup.Ctrl);
            };
            timer.Start();
        }
    }
}
