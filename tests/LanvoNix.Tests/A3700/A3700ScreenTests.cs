using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Menu;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Ctrl;
using LanvoNix.Tests.Modbus;
using LanvoNix.Util;
using LanvoNix.View;
using LanvoNix.View.A3700;
using LanvoNix.View.A3700.DataBackup;
using LanvoNix.View.A3700.Module.Ctrl;
using LanvoNix.View.Borderless;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A3700
{
    public class A3700ScreenTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Opens Setup Data Backup from the window and backs up the given setup to the file; the
        /// returned list gets the caption of each box shown meanwhile, each answered with OK.
        /// </summary>
        private static List<string> BackupFromWindow(FormA3700 form, ModbusSlaveProcess slave, SetupType type, string file)
        {
            form.SubstituteAddresses(new List<string> { "127.0.0.1:" + slave.TcpPort });
            form.Show();
            var view = (ViewDataBackup)form.OpenView(MenuConfigA3700.GetA3700Menu().Single(f => f.Menu == MenuTypeA3700.DataBackup));

            var shown = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f != form && f.Visible && f.Modal);
                if (box == null) return;
                shown.Add(box.Text);
                box.DialogResult = DialogResult.OK;
            };
            timer.Start();
            typeof(ViewDataBackup).GetMethod("SaveBackupData", Private).Invoke(view, new object[] { type, file });
            WaitFor(() => Field<Control>(view, "usBottom").Text.StartsWith("Backup"));
            timer.Dispose();
            return shown;
        }

        // Module Control: the DO module of slot 1 and the DIO module of slot 2 each get a panel of
        // their channels; a value typed into a channel goes through the view's apply path (the
        // one behind the panel's password gate) and reads back from the device.
        [Fact]
        public void ModuleControlShowsTheChannelsAndAppliesAnEditedOne()
        {
            using (var slave = new ModbusSlaveProcess("62020=0x13", "62035=0x11", "7001=1", "7002=1", "7052=1"))
            using (var client = slave.Connect())
            using (var form = new Form())
            using (var view = new ViewModuleCtrl())
            {
                form.Controls.Add(view);
                form.Show();
                var address = "127.0.0.1:" + slave.TcpPort;
                view.AssignMany(address, new List<string> { address });
                view.RefreshMany();
                var bottom = Field<Control>(view, "usBottom");
                WaitFor(() => bottom.Text.StartsWith("Refresh"));

                var panels = Field<FlowLayoutPanel>(view, "flpModules").Controls.OfType<ViewSubCtrl>().ToList();
                Assert.Equal(new[] { "DO Module [1]", "DIO Module [2]" }, panels.Select(f => Field<Control>(f, "usTop").Text));
                var grids = panels.Select(f => Field<DataGridView>(f, "dvCtrl")).ToList();
                Assert.Equal(new[] { 6, 2 }, grids.Select(f => f.Rows.Count));
                Assert.Equal(new object[] { ControlChannelType.DO, 1, EnableState.Enable, HighLowType.High }, grids[0].Rows[0].Cells.Cast<DataGridViewCell>().Select(f => f.Value));
                Assert.Equal(HighLowType.High, grids[1].Rows[0].Cells[3].Value);

                // Typed as a user would: the text is parsed to the type of the cell's value.
                var grid = grids[0];
                grid.CurrentCell = grid.Rows[1].Cells[3];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "high";
                grid.EndEdit();
                Assert.Equal(HighLowType.High, grid.Rows[1].Cells[3].Value);

                panels[0].ApplyModuleData((CtrlModule)typeof(ViewSubCtrl).GetMethod("MakeData", Private).Invoke(panels[0], null));
                WaitFor(() => bottom.Text.StartsWith("Apply"));
                Assert.Equal(HighLowType.High, ((A3700Device)client).GetModuleControlState(1).Channels[1].Value);
            }
        }

        // Setup Data Backup restore: after a backup and a change on the device, a module's
        // channel row reads device -> backup as a section row does, and the RTD module, which did
        // not change, gives no row.
        [Fact]
        public void RestoreComparisonReadsDeviceToBackupAndSkipsUnchangedModules()
        {
            using (var slave = new ModbusSlaveProcess("3001=11", "62020=0x12", "6004=123", "62035=0x10"))
            using (var client = slave.Connect())
            using (var view = new ViewDataBackup())
            {
                A3700Device device = client;
                var backup = new DataBackup { IPAddressBytes = new byte[] { 127, 0, 0, 1 }, Measurement = device.GetMeasurementSetup(), Module = device.GetSetupModule().Modules };
                client.WriteSingleRegister(3001, 12);
                client.WriteSingleRegister(6004, 77);

                var changes = (List<XChangesForA3700>)typeof(ViewDataBackup).GetMethod("RestorBackupData_GetChanges", Private).Invoke(view, new object[] { client, new List<DataBackup> { backup } });
                // One row for the section and one for DI channel 1 (module 1), none for the RTD
                // module (2); Prev is the device's value, Curr the backup's, in both.
                var section = changes.Single(f => f.SubunitID == null);
                var channel = changes.Single(f => f.SubunitID != null);
                Assert.StartsWith("000C", (string)section.Prev);
                Assert.StartsWith("000B", (string)section.Curr);
                Assert.Equal(new object[] { (ushort)1, (ushort)77, (ushort)123 }, new[] { channel.SubunitID, channel.Prev, channel.Curr });
            }
        }

        // Setup Data Backup, opened from the window: a backup read from the device whose file
        // cannot be written (its folder does not exist) is reported, not passed over.
        [Fact]
        public void BackupThatCannotBeSavedIsReported()
        {
            using (var slave = new ModbusSlaveProcess("3001=11"))
            using (var form = new FormA3700())
            {
                try
                {
                    var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"), "backup.xml");
                    var shown = BackupFromWindow(form, slave, SetupType.Measurement, file);

                    Assert.False(System.IO.File.Exists(file));
                    Assert.Equal(new[] { ViewDataBackup.CAPTION_HAS_ERROR }, shown);
                }
                finally
                {
                    ManagerTcpClientWithPort.Stop();
                }
            }
        }

        // Setup Data Backup, opened from the window: a Module backup of a device whose slot 1
        // holds a module it cannot use (type word 0xFF) keeps that slot as INVALID next to the DI
        // module of slot 2, and no error box is shown.
        [Fact]
        public void ModuleBackupKeepsAnInvalidSlotWithoutError()
        {
            var file = System.IO.Path.GetTempFileName();
            using (var slave = new ModbusSlaveProcess("62020=0xFF", "62035=0x12"))
            using (var form = new FormA3700())
            {
                try
                {
                    var shown = BackupFromWindow(form, slave, SetupType.Module, file);

                    DataBackupCollection loaded;
                    Assert.True(XmlSerializer<DataBackupCollection>.TryLoadData(file, out loaded));
                    Assert.Equal(new List<ModuleTypeInfo> { ModuleTypeInfo.INVALID, ModuleTypeInfo.DI }, loaded.Data.Single().Module.Select(f => f.ModuleType).ToList());
                    Assert.Empty(shown);
                }
                finally
                {
                    ManagerTcpClientWithPort.Stop();
                    System.IO.File.Delete(file);
                }
            }
        }

        // Setup Data Backup restore, opened from the window: every row of the change list draws
        // each line of its name (section or module title, channel, field) in its Item Name cell.
        [Fact]
        public void RestoreChangeListDrawsEveryLineOfTheNames()
        {
            using (var slave = new ModbusSlaveProcess("3001=11", "62020=0x12", "6004=123", "62035=0x10"))
            using (var client = slave.Connect())
            using (var form = new FormA3700())
            {
                try
                {
                    var address = "127.0.0.1:" + slave.TcpPort;
                    form.SubstituteAddresses(new List<string> { address });
                    form.Show();
                    var view = (ViewDataBackup)form.OpenView(MenuConfigA3700.GetA3700Menu().Single(f => f.Menu == MenuTypeA3700.DataBackup));
                    A3700Device device = client;
                    var backup = new DataBackup { IPAddress = address, IPAddressBytes = new byte[] { 127, 0, 0, 1 }, Measurement = device.GetMeasurementSetup(), Module = device.GetSetupModule().Modules };
                    client.WriteSingleRegister(3001, 12);
                    client.WriteSingleRegister(6004, 77);

                    // A drawn line of text is a run of pixel rows with dark ink in the name's cell.
                    var names = new List<int>();
                    var drawn = new List<int>();
                    var timer = new Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        var popup = Application.OpenForms.OfType<FormPopupBox>().FirstOrDefault(f => f.Ctrl is PanelChangesForList && f.Visible);
                        if (popup == null) return;
                        timer.Dispose();
                        var list = (DataGridView)popup.Ctrl.Controls.Find("dvChanges", true).Single();
                        var column = list.Columns["colChangesName"].Index;
                        using (var bitmap = new Bitmap(list.Width, list.Height))
                        {
                            list.DrawToBitmap(bitmap, new Rectangle(Point.Empty, list.Size));
                            foreach (DataGridViewRow row in list.Rows)
                            {
                                var cell = list.GetCellDisplayRectangle(column, row.Index, false);
                                var inked = Enumerable.Range(cell.Top, cell.Height).Select(y => Enumerable.Range(cell.Left, cell.Width).Any(x => bitmap.GetPixel(x, y).R < 128)).ToList();
                                names.Add(((string)row.Cells[column].Value).Split(new[] { Environment.NewLine }, StringSplitOptions.None).Length);
                                drawn.Add(inked.Where((f, i) => f && (i == 0 || !inked[i - 1])).Count());
                            }
                        }
                        popup.DialogResult = DialogResult.Cancel;
                    };
                    timer.Start();
                    typeof(ViewDataBackup).GetMethod("RestoreBackupData", Private).Invoke(view, new object[] { new List<DataBackup> { backup } });
                    WaitFor(() => Field<Control>(view, "usBottom").Text.StartsWith("Restore"));

                    Assert.Equal(new[] { 2, 3 }, names);
                    Assert.Equal(names, drawn);
                }
                finally
                {
                    ManagerTcpClientWithPort.Stop();
                }
            }
        }
    }
}
