using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Tests.Modbus;
using LanvoNix.Util;
using LanvoNix.View.A2300;
using LanvoNix.View.A2300.DataBackup;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A2300
{
    /// <summary>
    /// The data backup screen's job against the stand-in: its backup run writes the main-unit
    /// setup groups to a file; its restore lists what differs on the meter and writes the file's
    /// groups back (the apply path; the screen is listed for administrators only).
    /// </summary>
    public class A2300BackupTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;

        private static readonly A2300SetupType MainUnit = A2300SetupType.Measurement | A2300SetupType.Aggregation | A2300SetupType.DIDO
            | A2300SetupType.Ethernet | A2300SetupType.Serial | A2300SetupType.Ntp | A2300SetupType.UI | A2300SetupType.General
            | A2300SetupType.DipSwell | A2300SetupType.Event | A2300SetupType.SummerTime | A2300SetupType.LedControl;


        [Fact]
        public void BackupIsRestoredWithTheChangedFieldsListed()
        {
            // Hardware version 1.23 (3), wiring 3P4W and 60 Hz (2001, 2004), the Ethernet address
            // 192.168.0.10 (2062..2063), the NTP server 10.0.0.1 (2102..2103), a time offset of
            // -60 min (0x2D5).
            using (var slave = new ModbusSlaveProcess("3=123", "2001=3", "2004=60", "2062=0xC0A8", "2063=0x000A", "2102=0x0A00", "2103=0x0001", "725=0xFFC4"))
            {
                var addr = "127.0.0.1:" + slave.TcpPort;
                var file = Path.GetTempFileName();
                try
                {
                    using (var form = new Form())
                    using (var view = new ViewA2300DataBackup2())
                    {
                        form.Controls.Add(view);
                        form.Show();
                        view.AssignMany(addr, new List<string> { addr });
                        var bottom = (Control)typeof(ViewA2300DataBackup2).GetField("usBottom", Private).GetValue(view);
                        view.RefreshMany();
                        WaitFor(() => bottom.Text.StartsWith("Refresh"));
                        Assert.Equal("1.23", ((Control)typeof(ViewA2300DataBackup2).GetField("userTextBox4", Private).GetValue(view)).Text);
                        // The address carries its port, so it is the 8-byte form.
                        Assert.Equal(addr, Field<Control>(view, "usCurrIPAddr").Text);

                        typeof(ViewA2300DataBackup2).GetMethod("SaveBackupData", Private).Invoke(view, new object[] { MainUnit, file });
                        WaitFor(() => bottom.Text.StartsWith("Backup"));
                    }
                    DataA2300BackupCollection col;
                    Assert.True(XmlSerializer<DataA2300BackupCollection>.TryLoadData(file, out col));
                    var backup = col.Data.Single();
                    Assert.Equal(new object[] { WiringMode.Wiring_3P4W, (ushort)60, (short)-60 }, new object[] { backup.Measurement.WiringMode, backup.Measurement.NominalFrequency, backup.General.TimeOffset });

                    var client = slave.Connect();
                    using (client)
                    {
                        A2300Device device = client;
                        device.SetMeasurementConfig(new StuffA2300MeasurementConfig { WiringMode = WiringMode.Wiring_1P2W, NominalFrequency = 60 });
                        var ntp = device.GetNtpConfig();
                        ntp.NtpServerAddress = new byte[] { 10, 0, 0, 2 };
                        device.SetNtpConfig(ntp);

                        // Only the two fields changed on the meter are listed; the unchanged
                        // addresses compare as text, not as arrays.
                        var changes = (List<XChangesForA2300>)typeof(ViewA2300DataBackup2).GetMethod("RestoreBackupData_GetChanges", Private).Invoke(null, new object[] { client, col.Data });
                        Assert.Equal(new[] { "<Measurement> WiringMode", "<Ntp> NtpServerAddress" }, changes.Select(f => f.Name).ToArray());
                        Assert.Equal(new object[] { WiringMode.Wiring_1P2W, WiringMode.Wiring_3P4W }, new[] { changes[0].Prev, changes[0].Curr });

                        typeof(ViewA2300DataBackup2).GetMethod("RestoreBackupData_SetMethod", Private).Invoke(null, new object[] { client, col.Data });
                        Assert.Equal(WiringMode.Wiring_3P4W, device.GetMeasurementConfig().WiringMode);
                        Assert.Equal(new byte[] { 10, 0, 0, 1 }, device.GetNtpConfig().NtpServerAddress);
                        Assert.Empty((List<XChangesForA2300>)typeof(ViewA2300DataBackup2).GetMethod("RestoreBackupData_GetChanges", Private).Invoke(null, new object[] { client, col.Data }));
                    }
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }
    }
}
