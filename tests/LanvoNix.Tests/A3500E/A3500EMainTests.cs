using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.A3500E.Main;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A3500E
{
    public class A3500EMainTests
    {
        private static A3500EMain Connect(ModbusSlaveProcess slave)
        {
            var client = slave.Connect();
            return new TamperedModbus(DaldadexType.A3500E, client);
        }

        // Shows the screen on a form, as the window does, and refreshes it from the stand-in.
        private static void ShowRefreshed(UserControl view, ModbusSlaveProcess slave, Action<Func<string, Control>> check)
        {
            using (var form = new Form())
            {
                form.Controls.Add(view);
                form.Show();
                Func<string, Control> field = name => (Control)view.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                var pollable = (View.IPollable)view;
                pollable.AssignMany(null, new List<string> { "127.0.0.1:" + slave.TcpPort });
                pollable.RefreshMany();
                WaitFor(() => field("usBottom").Text.StartsWith("Refresh"));
                check(field);
                view.Dispose();
            }
        }

        // Event Setup screen: a refresh shows the blackout detection of register 5401; its apply
        // path (unlock, then SetMainEventSetup4 through A3500EMain) writes the chosen section.
        [Fact]
        public void EventSetupScreenShowsTheMeterAndWritesTheChosenSection()
        {
            using (var slave = new ModbusSlaveProcess("5401=1", "2901=0xFFFF", "2902=0xFFFF"))
            {
                ShowRefreshed(new MainEventSetupView { Alias = DaldadexType.A3500E }, slave, field =>
                    Assert.Equal("Enable", field("cboBlackoutDetection").Text));

                var main = Connect(slave);
                main.UnlockControl();
                main.UnlockSetup();
                main.SetMainEventSetup4(new StuffMainEventSetup { FuseFailDetection = EnableState.Enable }, new List<SectionType> { SectionType.Main_FuseFail });
                var read = main.GetMainEventSetup();
                Assert.Equal((EnableState.Enable, EnableState.Enable), (read.FuseFailDetection, read.BlackoutDetection));
            }
        }

        // System Setup screen: a refresh shows the name and timezone; its apply path (unlock, then
        // SetMainSystemSetup) writes only the chosen section.
        [Fact]
        public void SystemSetupScreenShowsTheMeterAndWritesTheChosenSection()
        {
            using (var slave = new ModbusSlaveProcess("3301=0x4142", "3021=540", "2901=0xFFFF", "2902=0xFFFF"))
            {
                ShowRefreshed(new MainSystemSetupView { Alias = DaldadexType.A3500E }, slave, field =>
                {
                    Assert.Equal("AB", field("utbName").Text);
                    Assert.StartsWith("540", field("utbTimezoneOffset").Text);
                });

                var main = Connect(slave);
                main.UnlockControl();
                main.UnlockSetup();
                main.SetMainSystemSetup(new StuffMainSystemSetup { Name = Encoding.ASCII.GetBytes("Feeder 7"), TimezoneOffset = 60 },
                    new List<SectionType> { SectionType.Main_Desc });
                var read = main.GetMainSystemSetup();
                Assert.Equal("Feeder 7", Encoding.ASCII.GetString(read.Name).TrimEnd('\0'));
                Assert.Equal((short)540, read.TimezoneOffset);
            }
        }

        // User Interface Setup screen: an RTP (LCD) unit hides the FND panel; its apply path
        // writes the chosen section.
        [Fact]
        public void UserInterfaceScreenShowsTheLcdPanelOfAnRtpUnitAndWritesTheChosenSection()
        {
            using (var slave = new ModbusSlaveProcess("3901=2", "3982=30", "2901=0xFFFF", "2902=0xFFFF"))
            {
                ShowRefreshed(new MainUserInterfaceSetupView { Alias = DaldadexType.A3500E }, slave, field =>
                {
                    Assert.Equal((false, true), (field("pnlFND").Visible, field("pnlLCD").Visible));
                    Assert.StartsWith("30", field("utbDisplayExit").Text);
                });

                var main = Connect(slave);
                main.UnlockControl();
                main.UnlockSetup();
                main.SetMainUserInterfaceSetup(new StuffMainUserInterfaceSetup { BuzzerButton = EnableState.Enable, DisplayExitTimeOut = 90, FndBrightness = 5 },
                    new List<SectionType> { SectionType.Main_Common });
                var read = main.GetMainUserInterfaceSetup();
                Assert.Equal((EnableState.Enable, (ushort)90, (ushort)0), (read.BuzzerButton, read.DisplayExitTimeOut, read.FndBrightness));
            }
        }
    }
}
