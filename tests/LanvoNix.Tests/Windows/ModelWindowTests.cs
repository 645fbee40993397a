using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Menu;
using LanvoNix.Modbus;
using LanvoNix.Modbus.Shared;
using LanvoNix.Tests.Modbus;
using LanvoNix.Util;
using LanvoNix.View;
using LanvoNix.View.A2700.Hull.Setup;
using LanvoNix.View.A2700.Main.Ctrl;
using Xunit;

namespace LanvoNix.Tests.Windows
{
    public class ModelWindowTests
    {
        #region A window whose menu is a short A3500E list

        private sealed class Config : AMenuConfig<MenuTypeA3500E>
        {
            public Config(string title, Type type, MenuTypeA3500E menu, MenuOption options)
            {
                Title = title;
                Control = type;
                Menu = menu;
                Options = options;
            }
        }

        private sealed class Initializer : AMenuInitializer<MenuTypeA3500E, Config>
        {
            public override int MenuHeight => 22;
            public override bool UseAuthorityColor => true;
            public override DaldadexType MapType => DaldadexType.A3500E;

            public override List<Config> GetListMenu() => new List<Config>
            {
                new Config("Setup", null, MenuTypeA3500E.TopSetup, MenuOption.None),
                new Config("Plain", typeof(System.Windows.Forms.Panel), MenuTypeA3500E.MainSystemSetup, MenuOption.FixedHeight),
                new Config("Telnet", typeof(System.Windows.Forms.Panel), MenuTypeA3500E.MainTelnetSetup, MenuOption.FixedHeight | MenuOption.Developer),
                new Config("Backup", typeof(System.Windows.Forms.Panel), MenuTypeA3500E.MainEnergySetup, MenuOption.Administrator | MenuOption.Developer),
            };

            public override bool IsMenuTitle(MenuTypeA3500E type) => (type & MenuTypeA3500E.TopMask) == MenuTypeA3500E.TopMask;
        }

        private sealed class Window : FormA3500E
        {
            public Window()
            {
                SetMenu(new Initializer());
            }
        }

        #endregion

        #region Screens reporting shared changes to each other

        private sealed class Screen : AMenuConfig<MenuTypeA3700>
        {
            public Screen(Type type)
            {
                Control = type;
            }
        }

        private sealed class Reporter : System.Windows.Forms.UserControl, IReporter<SharedTypeA3700>
        {
            public event EventHandler<SharedChangedArgs<SharedTypeA3700>> OnReporting;

            public void Report(List<string> ips) => OnReporting?.Invoke(this, new SharedChangedArgs<SharedTypeA3700>(SharedTypeA3700.ModuleSetup, ips));
        }

        private sealed class Reportee : System.Windows.Forms.UserControl, IReportee<SharedTypeA3700>
        {
            public List<string> Renewed;

            public void RenewControl(List<string> ipAddresses, SharedTypeA3700 sharedDataType) => Renewed = ipAddresses;
        }

        #endregion

        [Fact]
        public void ReportedChangeReachesTheOtherOpenScreens()
        {
            using (var form = new FormA3700())
            {
                var reportee = (Reportee)form.OpenView(new Screen(typeof(Reportee)));
                var reporter = (Reporter)form.OpenView(new Screen(typeof(Reporter)));
                var ips = new List<string> { "127.0.0.1" };

                reporter.Report(ips);

                Assert.Same(ips, reportee.Renewed);
            }
        }

        [Theory]
        [InlineData(AuthorityLevel.Zero, "Setup,Plain")]
        [InlineData(AuthorityLevel.Administrator, "Setup,Plain,Backup")]
        [InlineData(AuthorityLevel.Distributor, "Setup,Plain")]
        [InlineData(AuthorityLevel.Developer, "Setup,Plain,Telnet,Backup")]
        public void MenuListsTheEntriesOfTheAuthorityLevel(AuthorityLevel level, string expected)
        {
            try
            {
                UserAuthority.SetLevel(level);
                using (var form = new Window())
                {
                    Assert.Equal(expected, string.Join(",", form.MenuEntries.Select(f => f.Title)));
                }
            }
            finally
            {
                UserAuthority.SetLevel(AuthorityLevel.Zero);
            }
        }

        [Fact]
        public void ToolbarApplyAsksTheWarningAndIsRefusedWithoutThePassword()
        {
            // The control lock is set, so an apply of Data Clear would send the unlock sequence.
            using (var slave = new ModbusSlaveProcess("2902=5"))
            using (var form = new FormA2700())
            {
                form.SubstituteAddresses(new List<string> { "127.0.0.1:" + slave.TcpPort });
                form.Show();
                var view = form.OpenView(form.MenuEntries.First(f => f.Control == typeof(MainDataClearView)));

                // The warning is confirmed and the password box answered; its refusal is acknowledged.
                var asked = new List<string>();
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (var dialog in Application.OpenForms.OfType<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
                        {
                            asked.Add(dialog.Text);
                            dialog.DialogResult = dialog.Text == "Warning" ? DialogResult.Yes : DialogResult.OK;
                        }
                    };
                    timer.Start();
                    form.Controls.OfType<FlowLayoutPanel>().SelectMany(f => f.Controls.OfType<Button>()).First(f => f.Text == "Apply").PerformClick();
                }
                Screens.WaitFor(() => Screens.Field<Control>(view, "usBottom").Text.StartsWith("Apply"), 3);

                Assert.Equal(new[] { "Warning", "Password", "Password" }, asked);
                using (var client = slave.Connect())
                    Assert.Equal(5, client.ReadHoldingRegisters(2902, 1)[0]);
            }
        }

        [Fact]
        public void SetupEditStaysWithAutoRefreshOnAndTheScreenIsReadOnOpen()
        {
            var ext = SettingsA2700H.SettingFileExtension;
            SettingsA2700H.SettingFileExtension = $".{Guid.NewGuid():N}.xml";
            try
            {
                SettingsA2700H.LoadSettings();
                using (var slave = new ModbusSlaveProcess("3401=17"))
                using (var form = new FormA2700H())
                {
                    form.SubstituteAddresses(new List<string> { "127.0.0.1:" + slave.TcpPort });
                    form.Show();
                    var view = (LMainRS485SetupView)form.OpenView(form.MenuEntries.First(f => f.Control == typeof(LMainRS485SetupView)));
                    var box = Screens.Field<Control>(view, "userTextBox1");
                    Screens.WaitFor(() => box.Text == "17");
                    Assert.Equal("17", box.Text);

                    view.ViewSource.DeviceAddr.Parameter = (ushort)33;
                    var until = DateTime.Now.AddSeconds(2.5);
                    Screens.WaitFor(() => DateTime.Now > until);

                    Assert.Equal("33", box.Text);
                }
            }
            finally
            {
                SettingsA2700H.RemoveSettings();
                SettingsA2700H.SettingFileExtension = ext;
                SettingsA2700H.LoadSettings();
            }
        }

        [Fact]
        public void CommandLineAddressesReplaceTheSavedOnes()
        {
            var ext = SettingsA3500E.SettingFileExtension;
            SettingsA3500E.SettingFileExtension = $".{Guid.NewGuid():N}.xml";
            try
            {
                SettingsA3500E.LoadSettings();
                SettingsA3500E.Data.IPAddressList = new List<uint> { (uint)(AddressPair)"127.0.0.9" };
                using (var form = new FormA3500E())
                {
                    ((ISubstitutable)form).SubstituteAddresses(new List<string> { "127.0.0.1", "127.0.0.1:1502" });
                    form.Show();
                    Assert.Equal(new[] { "127.0.0.1", "127.0.0.1:1502" }, form.Addresses);
                }
            }
            finally
            {
                SettingsA3500E.SettingFileExtension = ext;
                SettingsA3500E.LoadSettings();
            }
        }

        [Fact]
        public void WindowSettingsSurviveARoundTrip()
        {
            var ext = SettingsA3700.SettingFileExtension;
            SettingsA3700.SettingFileExtension = $".{Guid.NewGuid():N}.xml";
            try
            {
                SettingsA3700.LoadSettings();
                SettingsA3700.Data.UseSaveAlways = true;
                using (var form = new FormA3700())
                {
                    form.SubstituteAddresses(new List<string> { "127.0.0.1", "127.0.0.2" });
                    form.Show();
                    form.Close();
                }

                SettingsA3700.Data.IPAddressList.Clear();
                SettingsA3700.LoadSettings();
                using (var form = new FormA3700())
                {
                    form.Show();
                    Assert.Equal(new[] { "127.0.0.1", "127.0.0.2" }, form.Addresses);
                }
            }
            finally
            {
                SettingsA3700.RemoveSettings();
                SettingsA3700.SettingFileExtension = ext;
                SettingsA3700.LoadSettings();
            }
        }
    }
}
