using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Tests.Modbus;
using LanvoNix.Util;
using LanvoNix.View.A3300E.Basic;
using LanvoNix.View.A3300E.DataBackup;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A3300
{
    /// <summary>
    /// The System Control and Setup Data Backup screens on a shown form, against the meter at
    /// address 1 of an RTU-over-TCP port to the stand-in.
    /// </summary>
    public class A3300ESetupTests
    {
        private static void OnScreen<TView>(ModbusSlaveProcess slave, Action<TView, Func<string, Control>> run) where TView : UserControl, new()
        {
            var port = new PortEntry { PortType = PortType.RtuOverTcp, PortName = "stand-in", IPAddress = "127.0.0.1", PortNumber = slave.RtuPort };
            PortManager2.UpdatePorts(new List<PortEntry> { port });
            try
            {
                using (var form = new Form())
                using (var view = new TView())
                {
                    form.Controls.Add(view);
                    form.Show();
                    run(view, name => (Control)typeof(TView).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view));
                }
            }
            finally
            {
                PortManager2.Close();
            }
        }


        private static void Call(object view, string method, params object[] args)
        {
            view.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, args);
        }

        [Fact]
        public void SystemControlBroadcastsTheReboot()
        {
            using (var slave = new ModbusSlaveProcess())
            {
                OnScreen<ViewA3300ESystemControl>(slave, (view, field) =>
                {
                    view.ApplyMany();
                    WaitFor(() => field("usBottom").Text.StartsWith("Apply"));
                    Assert.Equal(SystemCommand.Reboot, (SystemCommand)ReadWord(A3300EDevice.SYSTEM_COMMAND_ADDRESS));
                });
            }
        }

        private static ushort ReadWord(ushort address)
        {
            var buffer = new ushort[1];
            PortManager2.GetDevice("1").ReadHoldingRegisters(address, 1, buffer);
            return buffer[0];
        }

        [Fact]
        public void BackupThenRestoreWritesTheSavedSetupBack()
        {
            // Hardware version 7; wiring 3P4W, PT primary 100000 V (0x000186A0), PT secondary 110 V.
            using (var slave = new ModbusSlaveProcess("2=7", "20001=3", "20002=1", "20003=0x86A0", "20004=110"))
            {
                OnScreen<ViewA3300EDataBackup>(slave, (view, field) =>
                {
                    view.AssignMany(new List<string> { "1", "2" });
                    view.RefreshMany();
                    WaitFor(() => field("usBottom").Text.StartsWith("Refresh"));
                    Assert.Equal("7", field("userTextBox2").Text);

                    string file = Path.GetTempFileName();
                    Call(view, "SaveBackupData", A3300ESetupType.Measurement, file);
                    WaitFor(() => field("usBottom").Text.StartsWith("Backup"));
                    Assert.True(XmlSerializer<DataA3300EBackupCollection>.TryLoadData(file, out var loaded));
                    File.Delete(file);

                    var device = (A3300EDevice)PortManager2.GetDevice("1");
                    device.SetMeasurementSetup(new StuffA3300EMeasurementSetup { WiringMode = 4, PtPrimary = 400, PtSecondary = 110 });
                    var other = (A3300EDevice)PortManager2.GetDevice("2");
                    other.SetMeasurementSetup(new StuffA3300EMeasurementSetup { PtPrimary = 400 });

                    // The restore lists the differences in its popup and writes once it is confirmed.
                    var shown = ConfirmNextChanges();
                    // Meter 2 is left out of the file: it gets a row saying so and is not written.
                    Call(view, "RestorBackupData", loaded.Data.Where(f => f.DeviceAddress == 1).ToList());
                    WaitFor(() => field("usBottom").Text.StartsWith("Restore"));

                    Assert.Equal(new[] { "1 <Measurement>\r\nWiring Mode 4 3", "1 <Measurement>\r\nPT Primary 400 100000", "2 Backup data not found.  X" },
                        shown.Select(f => string.Format("{0} {1} {2} {3}", f.Address, f.Name, f.Prev, f.Curr)));
                    Assert.Equal(100000u, device.GetMeasurementSetup().PtPrimary);
                    Assert.Equal(WiringMode.Wiring_3P4W, device.GetWiringMode());
                    Assert.Equal(400u, other.GetMeasurementSetup().PtPrimary);
                });
            }
        }
    }
}
