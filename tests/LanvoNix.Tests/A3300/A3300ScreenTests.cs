using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.A3300EN.DSP;
using LanvoNix.View.A3300EN.Measure;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A3300
{
    /// <summary>
    /// The screens' own paths (WatchableExA3300E, one thread per device address) against the
    /// meter at address 1 of an RTU-over-TCP port to the stand-in.
    /// </summary>
    public class A3300ScreenTests
    {
        private static void OnPort(ModbusSlaveProcess slave, Action run)
        {
            var port = new PortEntry { PortType = PortType.RtuOverTcp, PortName = "stand-in", IPAddress = "127.0.0.1", PortNumber = slave.RtuPort };
            PortManager2.UpdatePorts(new List<PortEntry> { port });
            try
            {
                run();
            }
            finally
            {
                PortManager2.Close();
            }
        }

        [Fact]
        public void MeasuredBaseScreenShowsTheDeviceValues()
        {
            using (var slave = new ModbusSlaveProcess("11010=1", "11014=0x4366", "11015=0x8000"))
            {
                OnPort(slave, () =>
                {
                    // Data bindings run once the screen is on a shown form, as in the window.
                    using (var form = new Form())
                    using (var view = new MeasBaseView())
                    {
                        form.Controls.Add(view);
                        form.Show();
                        view.AssignMany(new List<string> { "1" });
                        view.RefreshMany();
                        var bottom = (Control)typeof(MeasBaseView).GetField("usBottom", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                        WaitFor(() => bottom.Text.StartsWith("Refresh"));
                        var vln = (UserLabelQuintuple)typeof(MeasBaseView).GetField("ulVLN", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                        Assert.StartsWith("230.5", vln.Text1);
                    }
                });
            }
        }

        // DSP Print Log: a poll before any meter is chosen (as the timer's first tick) leaves
        // polling free, so the poll after the meter is chosen shows its log text "AB".
        [Fact]
        public void DspPrintLogPollsOnceAMeterIsChosen()
        {
            using (var slave = new ModbusSlaveProcess("50100=2", "50104=0x4241"))
            {
                OnPort(slave, () =>
                {
                    using (var form = new Form())
                    using (var view = new ViewDspPrintLog())
                    {
                        form.Controls.Add(view);
                        form.Show();
                        view.RefreshMany();
                        view.AssignMany(new List<string> { "1" });
                        view.RefreshMany();
                        WaitFor(() => Field<Control>(view, "usBottom").Text.StartsWith("Refresh"));
                        Assert.Contains("AB", Field<TextBox>(view, "tbPrintLog").Text);
                    }
                });
            }
        }

        // DSP Test sends by its Send button and by Enter typed in the input's editing box; Up
        // brings the command back.
        [Fact]
        public void DspTestScreenSendsByButtonAndByEnter()
        {
            using (var slave = new ModbusSlaveProcess("100=1234"))
            {
                OnPort(slave, () =>
                {
                    using (var form = new Form())
                    using (var view = new ViewDSPTest())
                    {
                        form.Controls.Add(view);
                        form.Show();
                        view.AssignMany(new List<string> { "1" });
                        var output = Field<TextBox>(view, "tbOutput");
                        Field<UserTextBox>(view, "utbInput").Text = "rd 100 1";
                        typeof(ViewDSPTest).GetMethod("ubSend_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { null, EventArgs.Empty });
                        Assert.Contains("04D2", output.Text);

                        output.Clear();
                        var editing = Field<TextBox>(Field<UserTextBox>(view, "utbInput"), "_editingTextBox");
                        var press = typeof(Control).GetMethod("OnPreviewKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                        editing.Text = "rd 100 2";
                        press.Invoke(editing, new object[] { new PreviewKeyDownEventArgs(Keys.Enter) });
                        Assert.Contains("04D2  0000", output.Text);
                        Assert.Equal(string.Empty, editing.Text);
                        press.Invoke(editing, new object[] { new PreviewKeyDownEventArgs(Keys.Up) });
                        Assert.Equal("rd 100 2", editing.Text);
                    }
                });
            }
        }
    }
}
