using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.A3700N.Main;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A3700N
{
    public class A3700NMainTests
    {
        private static A3700NMain Connect(ModbusSlaveProcess slave)
        {
            var client = slave.Connect();
            return new TamperedModbus(DaldadexType.A3700N, client);
        }

        // Event Setup screen: a refresh shows the meter's values; its apply path (unlock, then
        // SetMainEventSetup4 through A3700NMain) writes the chosen section.
        [Fact]
        public void EventSetupScreenShowsTheMeterAndWritesThroughA3700NMain()
        {
            using (var slave = new ModbusSlaveProcess("5101=1", "5102=90", "2901=0xFFFF", "2902=0xFFFF"))
            {
                using (var form = new Form())
                using (var view = new MainEventSetupView { Alias = DaldadexType.A3700N })
                {
                    form.Controls.Add(view);
                    form.Show();
                    view.AssignMany(null, new List<string> { "127.0.0.1:" + slave.TcpPort });
                    view.RefreshMany();
                    var bottom = (Control)typeof(MainEventSetupView).GetField("usBottom", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                    WaitFor(() => bottom.Text.StartsWith("Refresh"));
                    Assert.Equal(EnableState.Enable, view.Watch.DipDetection.Parameter);
                    var threshold = (Control)typeof(MainEventSetupView).GetField("utbDipThreshold", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                    Assert.Equal("90", threshold.Text);
                    var cbo = (ComboBox)typeof(MainEventSetupView).GetField("cboDipDetection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                    Assert.Equal("Enable", cbo.Text);
                }

                var main = Connect(slave);
                main.UnlockControl();
                main.UnlockSetup();
                main.SetMainEventSetup4(new StuffMainEventSetup { BlackoutDetection = EnableState.Enable }, new List<SectionType> { SectionType.Main_Blackout });
                var read = main.GetMainEventSetup();
                Assert.Equal((EnableState.Enable, EnableState.Enable), (read.DipDetection, read.BlackoutDetection));
            }
        }

        // SetMainTimeSetupWithUtc sets the clock only: the timezone stays as the meter had it.
        [Fact]
        public void SettingTheClockLeavesTheTimezone()
        {
            using (var slave = new ModbusSlaveProcess("3021=540"))
            {
                var main = Connect(slave);
                main.SetMainTimeSetupWithUtc();
                var read = main.GetMainTimeSetup();

                Assert.Equal(540, read.TimezoneOffset);
                Assert.InRange((DateTime.UtcNow - read.SystemUtc).TotalSeconds, 0, 10);
                Assert.Equal(read.SystemUtc.AddMinutes(540), read.SystemTimeLocal);
            }
        }

        // The temperature unit set in the locale section is the one GetMainTempType reads.
        [Fact]
        public void LocaleTemperatureUnitIsTheOneTheMeterReports()
        {
            using (var slave = new ModbusSlaveProcess())
            {
                var main = Connect(slave);
                main.SetMainSystemSetup(new StuffMainSystemSetup { TimezoneOffset = -300, TemperatureUnit = TempUnit.Fahrenheit, EnergyUnit = EnergyUnit.Wh },
                    new List<SectionType> { SectionType.Main_Locale });

                Assert.Equal(TempUnit.Fahrenheit, main.GetMainTempType());
                Assert.Equal((short)-300, main.GetMainSystemSetup().TimezoneOffset);
            }
        }
    }
}
