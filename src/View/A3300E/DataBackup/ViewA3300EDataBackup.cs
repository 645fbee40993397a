/*
 * A WinForms control that shows the address and hardware, firmware and bootloader versions of
 * A3300E devices, and backs up, restores and checks their setup groups as XML files. The host
 * gives it a device address list through AssignMany. Refresh, backup and restore each take
 * _syncObject, run a start action on the calling thread to show the spinner, then pass that list
 * to a WatchableExA3300E helper with a per-device lambda and a completion callback that writes a
 * numbered status line. Restore and check load a backup file and show a popup. Restore nulls out
 * the groups the user did not pick, so the diff and write steps skip them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3300E.DataBackup
{
    /// <summary>
    /// Hidden from the designer toolbox. It implements IPollableRtu so the host drives it through
    /// AssignMany, RefreshMany, ApplyMany and CompareMany.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA3300EDataBackup : System.Windows.Forms.UserControl, IPollableRtu
    {
        /// <summary>
        /// Shared by restore and check whenever a chosen file cannot be loaded as a backup.
        /// </summary>
        public static readonly string MESSAGE_INVALID_FORMAT = "The file format or file extension is not valid.";
        public static readonly string CAPTION_INVALID_FORMAT = "Invalid file format";

        private Presentation.UserTextBox userTextBox1;
        private Presentation.UserButtonExit ubClose;

        private Presentation.UserSideDock usRight;
        private Presentation.UserSideDock usLeft;
        private Presentation.UserMenuTitle usTop;
        private Presentation.UserButton utbBackup;
        private Presentation.UserButton utbRestore;
        private Presentation.UserTextBox userTextBox4;
        private Presentation.UserTextBox userTextBox2;
        private Presentation.UserLabelUnderline userShape1;
        private Presentation.UserLabelUnderline userShape4;
        private Presentation.UserLabelUnderline userShape2;
        private Presentation.UserLabelUnderline userShape3;
        private SaveFileDialog sfd;
        private OpenFileDialog ofd;

        private Presentation.UserTextBox userTextBox3;
        private Presentation.UserButton utbCheck;
        private Presentation.UserPanelTrail pBottom;
        private Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserButtonTrail utbReset;
        private Presentation.UserLoading userLoading;

        /// <summary>
        /// The static constructor runs once, before the first instance is built, so the folder
        /// exists by the time the constructor points both file dialogs at it.
        /// </summary>
        static readonly string _backupPath = Path.Combine(Application.StartupPath, "SetupBackup");
        static ViewA3300EDataBackup()
        {
            if (!Directory.Exists(_backupPath)) Directory.CreateDirectory(_backupPath);
        }

        /// <summary>
        /// Shared sequence number for the status line. Each completion callback for refresh, backup
        /// and restore pre-increments it, so the first line shows #1.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Taken around ubClose_Click and around each start of refresh, backup and restore, so the
        /// control is not removed and disposed while one of them is being started.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Target of refresh results and source of the OnLoad bindings, so a refresh updates the
        /// four text boxes without direct control writes.
        /// </summary>
        private WatchA3300EDataBackupInfo _info = new WatchA3300EDataBackupInfo();

        /// <summary>
        /// Addresses of the devices the control works on. Restore also uses it to find backup
        /// entries whose device is not in the current list.
        /// </summary>
        protected List<string> _lastDeviceAddress = new List<string>();

        private IContainer components = null;

        #region [.user-disposable.]
        private bool _isUserDisposable = false;

        /// <summary>
        /// Setting it also shows or hides the close button, which the designer starts hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }
        public Color ThemeColor { get; set; }
        #endregion

        public ViewA3300EDataBackup()
        {
            InitializeComponent();

            // The *.xml filter comes first, so it is the default. With the dialog's default
            // AddExtension, a save name typed without an extension gets ".xml".
            ofd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";
            sfd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";

            ofd.InitialDirectory = _backupPath;
            sfd.InitialDirectory = _backupPath;
        }

        protected override void OnLoad(EventArgs e)
        {
            #region [.data bindings.]
            // The bindings are made before base.OnLoad. Each of the four info fields feeds the
            // Parameter text and BackColor of its text box, and the BackColor of the matching
            // label.
            BizBinding.AddBindingWithEvents(userTextBox1, f => f.Text, _info.DeviceID, i => i.Parameter);
            BizBinding.AddBindingWithEvents(userTextBox2, f => f.Text, _info.HardwareVersion, i => i.Parameter);
            BizBinding.AddBindingWithEvents(userTextBox3, f => f.Text, _info.FirmwareVersion, i => i.Parameter);
            BizBinding.AddBindingWithEvents(userTextBox4, f => f.Text, _info.BootloaderVersion, i => i.Parameter);

            BizBinding.AddBindingWithEvents(userTextBox1, f => f.BackColor, _info.DeviceID, i => i.BackColor);
            BizBinding.AddBindingWithEvents(userTextBox2, f => f.BackColor, _info.HardwareVersion, i => i.BackColor);
            BizBinding.AddBindingWithEvents(userTextBox3, f => f.BackColor, _info.FirmwareVersion, i => i.BackColor);
            BizBinding.AddBindingWithEvents(userTextBox4, f => f.BackColor, _info.BootloaderVersion, i => i.BackColor);

            BizBinding.AddBindingWithEvents(userShape1, f => f.BackColor, _info.DeviceID, i => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents(userShape2, f => f.BackColor, _info.HardwareVersion, i => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents(userShape3, f => f.BackColor, _info.FirmwareVersion, i => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents(userShape4, f => f.BackColor, _info.BootloaderVersion, i => i.BackColor, null, true);
            #endregion

            base.OnLoad(e);
        }
        /// <summary>
        /// SequenceEqual is order-sensitive: ["1","2"] against a stored ["2","1"] counts as a
        /// change. The list then is copied and true is returned. An identical list returns false
        /// and keeps the stored list.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_lastDeviceAddress.SequenceEqual(addressList)) return false;

            _lastDeviceAddress = new List<string>(addressList);
            return true;
        }
        /// <summary>
        /// Unlike the overload above, this one replaces the stored list with a copy without
        /// comparing.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            _lastDeviceAddress = new List<string>(deviceAddresses);
        }
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Nothing to Do.
        }
        /// <summary>
        /// Disables the action buttons and shows the spinner, then asks the helper to read system
        /// info from each device into _info. action2 runs on completion to re-enable everything.
        /// </summary>
        public void RefreshMany()
        {
            Action action = () =>
            {
                utbRestore.Enabled = false;
                utbBackup.Enabled = false;
                utbReset.Enabled = false;

                userLoading.Visible = true;
            };
            Action<TimeSpan> action2 = (ts) =>
            {
                // For example, the third callback after 119.6 ms gives "Refresh | #3 | 14:05:09 |
                // 120 ms", because f0 rounds to whole milliseconds.
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                utbRestore.Enabled = true;
                utbBackup.Enabled = true;
                utbReset.Enabled = true;

                userLoading.Visible = false;
            };
            lock (_syncObject)
            {
                // RunSynchronously runs the start action on this thread, so the buttons are
                // disabled before Refresh is called.
                new System.Threading.Tasks.Task(action).RunSynchronously();

                WatchableExA3300E.Refresh(_lastDeviceAddress, _info, GetLambda, action2);
            }
        }
        public void CompareMany()
        {
            // Nothing to do.
        }

        /// <summary>
        /// Per-device reader handed to Refresh. The cast throws if the client is not an
        /// A3300EDevice. DeviceID comes from the client's address, not from the system info.
        /// </summary>
        private StuffA3300EDataBackupInfo GetLambda(Modbus.ModbusRtuClient d)
        {
            var client = (Modbus.A3300E.A3300EDevice)d;
            var temper = client.GetSystemInfo();

            var data = new StuffA3300EDataBackupInfo();
            data.HardwareVersion = temper.HardwareVersion;
            data.FirmwareVersion = temper.FirmwareVersion;
            data.BootloaderVersion = temper.BootloaderVersion;
            data.DeviceID = d.DeviceAddr;

            return data;
        }

        #region [.control event.]
        private void ubCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // Nothing happens unless the parent is a Panel. In any other container the control
                // is neither removed nor disposed.
                if (!(this.Parent is Panel pa)) return;
                pa.Controls.Remove(this);
                this.Dispose();
            }
        }
        /// <summary>
        /// The Refresh button simply re-runs RefreshMany with the stored address list.
        /// </summary>
        private void utbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }
        private void utbBackup_Click(object sender, EventArgs e)
        {
            // The first popup picks which setup groups to back up. Cancelling it or the save
            // dialog ends the click without touching any device.
            var popup = new PanelA3300ESetupBackup();
            var newForm = new Borderless.FormPopupBox() { Ctrl = popup, StartPosition = FormStartPosition.CenterParent };
            var dr = newForm.ShowDialog();
            if (dr != DialogResult.OK) return;

            // The default name gets its suffix from DateTime.MakeString. The extension comes from
            // the dialog filter.
            sfd.FileName = string.Format("A3300E.Backup.{0}", DateTime.Now.MakeString());
            if (sfd.ShowDialog() != DialogResult.OK) return;
            SaveBackupData(popup.TargetSetupType, sfd.FileName);
        }
        private void utbRestore_Click(object sender, EventArgs e)
        {
            var dr = ofd.ShowDialog();
            if (dr != DialogResult.OK) return;

            // Restore needs at least one entry. An empty, null or unreadable collection shows the
            // invalid-format message and stops.
            var success = Util.XmlSerializer<DataA3300EBackupCollection>.TryLoadData(ofd.FileName, out var loaded);
            if (!success || loaded == null || loaded.Data == null || loaded.Data.Count <= 0)
            {
                Util.MessageBox2.Show(MESSAGE_INVALID_FORMAT, CAPTION_INVALID_FORMAT, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1);
                return;
            }

            // The groups offered in the popup come only from the first entry. A group that appears
            // only in later entries is not offered, and the pass below nulls it out.
            var data = A3300ESetupType.None;
            var s = loaded.Data.FirstOrDefault();
            if (s.Measurement != null) data |= A3300ESetupType.Measurement;
            if (s.Aggregation != null) data |= A3300ESetupType.Aggregation;
            if (s.EnergyLevel != null) data |= A3300ESetupType.EnergyLevel;
            if (s.Event != null) data |= A3300ESetupType.Event;
            if (s.Serial != null) data |= A3300ESetupType.Serial;
            if (s.UserInterface != null) data |= A3300ESetupType.UserInterface;
            if (s.SourceSelect != null) data |= A3300ESetupType.SourceSelect;

            var popup = new PanelA3300ESetupRestore();
            popup.CreationTime = loaded.CreationTime;
            popup.SourceSetupValid = data;
            var newForm = new Borderless.FormPopupBox() { Ctrl = popup, StartPosition = FormStartPosition.CenterParent };
            var dr2 = newForm.ShowDialog();
            if (dr2 != DialogResult.OK) return;

            // Clearing the unselected groups in every entry in place is what limits the restore.
            // RestorBackupData_GetChanges and RestorBackupData_SetMethod both skip null groups.
            if (!popup.TargetSetupType.HasFlag(A3300ESetupType.Measurement)) foreach (var l in loaded.Data) l.Measurement = null;
            if (!popup.TargetSetupType.HasFlag(A3300ESetupType.Aggregation)) foreach (var l in loaded.Data) l.Aggregation = null;
            if (!popup.TargetSetupType.HasFlag(A3300ESetupType.EnergyLevel)) foreach (var l in loaded.Data) l.EnergyLevel = null;
            if (!popup.TargetSetupType.HasFlag(A3300ESetupType.Event)) foreach (var l in loaded.Data) l.Event = null;
            if (!popup.TargetSetupType.HasFlag(A3300ESetupType.Serial)) foreach (var l in loaded.Data) l.Serial = null;
            if (!popup.TargetSetupType.HasFlag(A3300ESetupType.UserInterface)) foreach (var l in loaded.Data) l.UserInterface = null;
            if (!popup.TargetSetupType.HasFlag(A3300ESetupType.SourceSelect)) foreach (var l in loaded.Data) l.SourceSelect = null;

            RestorBackupData(loaded.Data);
        }
        /// <summary>
        /// Reads the groups in the filter from every listed device, then writes them to one file
        /// from the completion callback.
        /// </summary>
        private void SaveBackupData(A3300ESetupType filter, string fileName)
        {
            Action action0 = () => userLoading.Visible = true;
            Action<TimeSpan, List<DataA3300EBackup>> action = (ts, result) =>
            {
                usBottom.Text = string.Format("Backup | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                userLoading.Visible = false;
                // An empty or null result writes no file, although the status line is still
                // updated.
                if (result == null || result.Count <= 0) return;

                // Entries are sorted by device address, so devices that answer as 3, 1, 2 are
                // saved as 1, 2, 3.
                var check = result.OrderBy(f => f.DeviceAddress).ToList();
                var newCol = new DataA3300EBackupCollection
                {
                    Data = check,
                    CreationTime = DateTime.Now
                };
                // TrySaveData reports failure through its return value, which is shown in a box
                // naming the file.
                if (!Util.XmlSerializer<DataA3300EBackupCollection>.TrySaveData(fileName, newCol))
                    Util.MessageBox2.Show("Unable to save the backup file.\r\n\r\n" + fileName, "Backup failure", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
            };
            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(action0).RunSynchronously();

                // The lambda runs once per device and builds one backup entry. Groups outside the
                // filter stay null, and restore later reads that as the group being absent from
                // the file.
                WatchableExA3300E.RefreshManually(_lastDeviceAddress, d =>
                {
                    var client = (Modbus.A3300E.A3300EDevice)d;
                    var l = new DataA3300EBackup();
                    l.DeviceAddress = d.DeviceAddr;
                    if (filter.HasFlag(A3300ESetupType.Measurement)) l.Measurement = client.GetMeasurementSetup();
                    if (filter.HasFlag(A3300ESetupType.EnergyLevel)) l.EnergyLevel = client.GetEnergyLevelSetup();
                    if (filter.HasFlag(A3300ESetupType.Event)) l.Event = client.GetMeasurementEventSetup();
                    if (filter.HasFlag(A3300ESetupType.UserInterface)) l.UserInterface = client.GetUserInterfaceSetup();
                    if (filter.HasFlag(A3300ESetupType.Aggregation)) l.Aggregation = client.GetAggregationSetup();
                    if (filter.HasFlag(A3300ESetupType.Serial)) l.Serial = client.GetSerialSetup();
                    if (filter.HasFlag(A3300ESetupType.SourceSelect)) l.SourceSelect = client.GetSourceSelectSetup();
                    return l;
                }, action, false);
            }
        }
        /// <summary>
        /// Disables the buttons, finds backup entries for devices not in the current list, and
        /// passes the change getter and writer to the helper. The completion callback re-enables
        /// the buttons.
        /// </summary>
        private void RestorBackupData(List<DataA3300EBackup> data)
        {
            Action action0 = () =>
            {
                userLoading.Visible = true;
                utbBackup.Enabled = false;
                utbRestore.Enabled = false;
                utbReset.Enabled = false;
            };
            WatchableExA3300E.OnCompleteDelegate action = (ts, result, isChanged) =>
            {
                usBottom.Text = string.Format("Restore | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                userLoading.Visible = false;
                utbBackup.Enabled = true;
                utbRestore.Enabled = true;
                utbReset.Enabled = true;
            };
            lock (_syncObject)
            {
                // Addresses are compared as strings. With backup addresses 1, 2, 5 and a current
                // list "1","2", one DEVICE_NOT_FOUND row is made for "5". Except also drops
                // duplicate addresses.
                var notFounds = data.Select(f => f.DeviceAddress.ToString())
                    .Except(_lastDeviceAddress)
                    .Select(f => new XChangesForA3300E(f, XChangesForA3300E.DEVICE_NOT_FOUND, XChangesForA3300E.ERROR_MARK, null))
                    .ToList();

                new System.Threading.Tasks.Task(action0).RunSynchronously();
                // Both lambdas look up each device's entry in the same filtered data. The second
                // lambda argument p is not used by the change getter.
                WatchableExA3300E.ApplyChangesManually(_lastDeviceAddress, notFounds, (d, p) =>
                {
                    return RestorBackupData_GetChanges(d, data);
                }, d => RestorBackupData_SetMethod(d, data), true, action);
            }
        }
        /// <summary>
        /// Writes the backup's non-null groups to one device. It unlocks control and setup first,
        /// and returns without writing if the backup has no entry for this address.
        /// </summary>
        private void RestorBackupData_SetMethod(Modbus.ModbusRtuClient d, List<DataA3300EBackup> backup)
        {
            var device = d.DeviceAddr;
            var temper = backup.Where(f => f.DeviceAddress.Equals(device)).FirstOrDefault();
            if (temper == null) return;

            var client = (Modbus.A3300E.A3300EDevice)d;
            client.UnlockControl();
            client.UnlockSetup();

            if (temper.Measurement != null) client.SetMeasurementSetup(temper.Measurement);
            if (temper.EnergyLevel != null) client.SetEnergyLevelSetup(temper.EnergyLevel);
            if (temper.Event != null) client.SetMeasurementEventSetup(temper.Event);
            if (temper.UserInterface != null) client.SetUserInterfaceSetup(temper.UserInterface);
            if (temper.Aggregation != null) client.SetAggregationSetup(temper.Aggregation);
            if (temper.Serial != null) client.SetSerialSetup(temper.Serial);
            if (temper.SourceSelect != null) client.SetSourceSelectSetup(temper.SourceSelect);
        }
        /// <summary>
        /// Builds the preview rows for one device. For each non-null group it reads the device's
        /// current values, loads the backup values into a throwaway view model, and diffs the two.
        /// A device with no backup entry gets a single DATA_NOT_FOUND row.
        /// </summary>
        private List<XChangesForA3300E> RestorBackupData_GetChanges(Modbus.ModbusRtuClient d, List<DataA3300EBackup> backup)
        {
            var result = new List<XChangesForA3300E>();
            var client = (Modbus.A3300E.A3300EDevice)d;
            var device = d.DeviceAddr;
            var temper = backup.Where(f => f.DeviceAddress.Equals(device)).FirstOrDefault();
            if (temper == null)
            {
                var l = new XChangesForA3300E(d.DeviceAddr.ToString(), XChangesForA3300E.DATA_NOT_FOUND, null, XChangesForA3300E.ERROR_MARK);
                result.Add(l);
                return result;
            }

            if (temper.Measurement != null)
            {
                var prev = client.GetMeasurementSetup();
                // The view is built only for its Info model. The using block disposes it once the
                // diff is taken.
                using (var newView = new View.A3300E.Basic.ViewA3300EMeasurementSetup())
                {
                    newView.Info.ApplyChanges(temper.Measurement);

                    var changes = newView.Info.GetChangesFrom(new[] { prev }, new List<Parsers.IParseProvider>()).ToList();
                    foreach (var l in changes)
                    {
                        // The group name goes on the row label. TabIndex becomes group index ×
                        // 10000 + row index, so group index 2 with row 15 gives 20015, and a null
                        // row index gives 20000. Groups stay apart while row indices stay below
                        // 10000.
                        l.Name = string.Format("<{0}>\r\n{1}", A3300ESetupType.Measurement.ToDisplayString(), l.Name);
                        l.TabIndex = A3300ESetupType.Measurement.ToIndexValue() * 10000 + l.TabIndex.GetValueOrDefault();
                    }
                    result.AddRange(changes);
                }
            }
            if (temper.EnergyLevel != null)
            {
                var prev = client.GetEnergyLevelSetup();
                using (var newView = new View.A3300E.Basic.ViewA3300EEnergyLevelSetup())
                {
                    newView.Info.ApplyChanges(temper.EnergyLevel);
                    var changes = newView.Info.GetChangesFrom(new[] { prev }, new List<Parsers.IParseProvider>()).ToList();

                    foreach (var l in changes)
                    {
                        l.Name = string.Format("<{0}>\r\n{1}", A3300ESetupType.EnergyLevel.ToDisplayString(), l.Name);
                        l.TabIndex = A3300ESetupType.EnergyLevel.ToIndexValue() * 10000 + l.TabIndex.GetValueOrDefault();
                    }
                    result.AddRange(changes);
                }
            }
            if (temper.Event != null)
            {
                var prev = client.GetMeasurementEventSetup();
                using (var newView = new View.A3300E.Basic.ViewA3300EMeasurementEventSetup())
                {
                    newView.Info.ApplyChanges(temper.Event);
                    var changes = newView.Info.GetChangesFrom(new[] { prev }, new List<Parsers.IParseProvider>()).ToList();

                    foreach (var l in changes)
                    {
                        l.Name = string.Format("<{0}>\r\n{1}", A3300ESetupType.Event.ToDisplayString(), l.Name);
                        l.TabIndex = A3300ESetupType.Event.ToIndexValue() * 10000 + l.TabIndex.GetValueOrDefault();
                    }
                    result.AddRange(changes);
                }
            }
            if (temper.UserInterface != null)
            {
                var prev = client.GetUserInterfaceSetup();
                using (var newView = new View.A3300E.Basic.ViewA3300EUserInterfaceSetup())
                {
                    newView.Info.ApplyChanges(temper.UserInterface);
                    var changes = newView.Info.GetChangesFrom(new[] { prev }, new List<Parsers.IParseProvider>()).ToList();
                    foreach (var l in changes)
                    {
                        l.Name = string.Format("<{0}>\r\n{1}", A3300ESetupType.UserInterface.ToDisplayString(), l.Name);
                        l.TabIndex = A3300ESetupType.UserInterface.ToIndexValue() * 10000 + l.TabIndex.GetValueOrDefault();
                    }
                    result.AddRange(changes);
                }
            }
            if (temper.Aggregation != null)
            {
                var prev = client.GetAggregationSetup();
                using (var newView = new View.A3300E.Basic.ViewA3300EAggregationSetup())
                {
                    newView.Info.ApplyChanges(temper.Aggregation);

                    var changes = newView.Info.GetChangesFrom(new[] { prev }, new List<Parsers.IParseProvider>()).ToList();
                    foreach (var l in changes)
                    {
                        l.Name = string.Format("<{0}>\r\n{1}", A3300ESetupType.Aggregation.ToDisplayString(), l.Name);
                        l.TabIndex = A3300ESetupType.Aggregation.ToIndexValue() * 10000 + l.TabIndex.GetValueOrDefault();
                    }
                    result.AddRange(changes);
                }
            }
            if (temper.SourceSelect != null)
            {
                var prev = client.GetSourceSelectSetup();
                using (var newView = new View.A3300E.Basic.ViewA3300ESourceSelectSetup())
                {
                    newView.Info.ApplyChanges(temper.SourceSelect);
                    var changes = newView.Info.GetChangesFrom(new[] { prev }, new List<Parsers.IParseProvider>()).ToList();
                    foreach (var l in changes)
                    {
                        l.Name = string.Format("<{0}>\r\n{1}", A3300ESetupType.SourceSelect.ToDisplayString(), l.Name);
                        l.TabIndex = A3300ESetupType.SourceSelect.ToIndexValue() * 10000 + l.TabIndex.GetValueOrDefault();
                    }
                    result.AddRange(changes);
                }
            }
            if (temper.Serial != null)
            {
                var prev = client.GetSerialSetup();
                using (var newView = new View.A3300E.Basic.ViewA3300ESerialSetup())
                {
                    newView.Info.ApplyChanges(temper.Serial);
                    var changes = newView.Info.GetChangesFrom(new[] { prev }, new List<Parsers.IParseProvider>()).ToList();
                    foreach (var l in changes)
                    {
                        l.Name = string.Format("<{0}>\r\n{1}", A3300ESetupType.Serial.ToDisplayString(), l.Name);
                        l.TabIndex = A3300ESetupType.Serial.ToIndexValue() * 10000 + l.TabIndex.GetValueOrDefault();
                    }
                    result.AddRange(changes);
                }
            }
            return result;
        }
        /// <summary>
        /// Accepts the collection format and, as a fallback, a bare list of entries, which then has
        /// no CreationTime. Unlike restore, an empty list is accepted. The popup is shown
        /// non-modal.
        /// </summary>
        private void utbCheck_Click(object sender, EventArgs e)
        {
            var dr = ofd.ShowDialog();
            if (dr != DialogResult.OK) return;

            var success = Util.XmlSerializer<DataA3300EBackupCollection>.TryLoadData(ofd.FileName, out var loaded);
            if (!success)
            {
                success = Util.XmlSerializer<List<DataA3300EBackup>>.TryLoadData(ofd.FileName, out var loaded2);
                if (success) loaded = new DataA3300EBackupCollection { Data = loaded2 };
            }
            if (!success || loaded == null || loaded.Data == null)
            {
                Util.MessageBox2.Show(MESSAGE_INVALID_FORMAT, CAPTION_INVALID_FORMAT, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1);
                return;
            }

            var popup = new PanelBackupRestoreComparison();
            popup.Data = loaded.Data;
            // The popup gets the method as a delegate and decides when to build the rows from the
            // loaded data.
            popup.CheckBackupData = CheckBackupData;

            var newForm = new Borderless.FormPopupBox() { Ctrl = popup, StartPosition = FormStartPosition.CenterParent };
            newForm.Show();
        }
        /// <summary>
        /// Compares each entry's groups with themselves and passes true for the final flag. Offsets
        /// are fixed here as 10000 to 70000, not taken from ToIndexValue. Each row is then stamped
        /// with its entry's device address.
        /// </summary>
        private List<XChangesForA3300E> CheckBackupData(List<DataA3300EBackup> data)
        {
            var result = new List<XChangesForA3300E>();
            foreach (var d in data)
            {
                var chk = new List<XChangesForA3300E>();

                chk.AddRange(GetChanges(d.Measurement, d.Measurement, new View.A3300E.Basic.ViewA3300EMeasurementSetup(), "Measurement", 10000, true));
                chk.AddRange(GetChanges(d.EnergyLevel, d.EnergyLevel, new View.A3300E.Basic.ViewA3300EEnergyLevelSetup(), "Energy Level", 20000, true));
                chk.AddRange(GetChanges(d.Event, d.Event, new View.A3300E.Basic.ViewA3300EMeasurementEventSetup(), "Event", 30000, true));
                chk.AddRange(GetChanges(d.UserInterface, d.UserInterface, new View.A3300E.Basic.ViewA3300EUserInterfaceSetup(), "User Interface", 40000, true));
                chk.AddRange(GetChanges(d.Aggregation, d.Aggregation, new View.A3300E.Basic.ViewA3300EAggregationSetup(), "Aggregation", 50000, true));
                chk.AddRange(GetChanges(d.SourceSelect, d.SourceSelect, new View.A3300E.Basic.ViewA3300ESourceSelectSetup(), "Source Select", 60000, true));
                chk.AddRange(GetChanges(d.Serial, d.Serial, new View.A3300E.Basic.ViewA3300ESerialSetup(), "RS-485", 70000, true));

                foreach (var l in chk) l.Address = d.DeviceAddress.ToString();
                result.AddRange(chk);
            }
            return result;
        }
        /// <summary>
        /// Shared diff helper. It returns an empty list if either value or the view is null.
        /// Otherwise it loads curr into the view's model, diffs against prev, disposes the view,
        /// and offsets each TabIndex, so offset 30000 and row 4 give 30004.
        /// </summary>
        private static List<XChangesForA3300E> GetChanges<T, U>(U curr, U prev, IBackup<T, U> view, string title, int offset, bool showAll = false) where T : Watchable<U>
        {
            if (curr == null || prev == null || view == null) return new List<XChangesForA3300E>();
            using (view)
            {
                view.Info.ApplyChanges(curr);
                var chk = view.Info.GetChangesFrom(new[] { prev }, new List<Parsers.IParseProvider>(), showAll).ToList();

                foreach (var l in chk)
                {
                    l.Name = string.Format("<{0}>\r\n{1}", title, l.Name);
                    l.TabIndex = offset + (l.TabIndex ?? 0);
                }
                return chk;
            }
        }
        #endregion

        /// <summary>
        /// components is only disposed when it is non-null and disposal is explicit. The base call
        /// is made either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region [.component designer generated code.]
        /// <summary>
        /// Designer layout. It connects the check, close, backup, restore and refresh buttons to
        /// their handlers, and starts the close button and spinner hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.utbCheck = new LanvoNix.Presentation.UserButton();
            this.userTextBox1 = new LanvoNix.Presentation.UserTextBox();
            this.userShape1 = new LanvoNix.Presentation.UserLabelUnderline();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.utbBackup = new LanvoNix.Presentation.UserButton();
            this.utbRestore = new LanvoNix.Presentation.UserButton();
            this.userTextBox4 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox3 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox2 = new LanvoNix.Presentation.UserTextBox();
            this.userShape4 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape2 = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.utbReset = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbCheck
            // 
            this.utbCheck.AllowNarrowSetWidth = true;
            this.utbCheck.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbCheck.Location = new System.Drawing.Point(140, 188);
            this.utbCheck.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.utbCheck.Name = "utbCheck";
            this.utbCheck.Size = new System.Drawing.Size(115, 25);
            this.utbCheck.TabIndex = 17;
            this.utbCheck.Text = "Check Backup file...";
            this.utbCheck.UseMnemonic = false;
            this.utbCheck.Click += new System.EventHandler(this.utbCheck_Click);
            // 
            // userTextBox1
            // 
            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox1.Location = new System.Drawing.Point(140, 30);
            this.userTextBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = true;
            this.userTextBox1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox1.Size = new System.Drawing.Size(115, 23);
            this.userTextBox1.TabIndex = 1;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape1.Location = new System.Drawing.Point(13, 30);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Size = new System.Drawing.Size(121, 23);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "Device Address";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(251, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 12;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(260, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 197);
            this.usRight.TabIndex = 16;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 197);
            this.usLeft.TabIndex = 14;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(270, 24);
            this.usTop.TabIndex = 13;
            this.usTop.Text = "Data Backup";
            // 
            // utbBackup
            // 
            this.utbBackup.AllowNarrowSetWidth = true;
            this.utbBackup.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbBackup.Location = new System.Drawing.Point(140, 132);
            this.utbBackup.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.utbBackup.Name = "utbBackup";
            this.utbBackup.Size = new System.Drawing.Size(115, 25);
            this.utbBackup.TabIndex = 8;
            this.utbBackup.Text = "Backup...";
            this.utbBackup.UseMnemonic = false;
            this.utbBackup.Click += new System.EventHandler(this.utbBackup_Click);
            // 
            // utbRestore
            // 
            this.utbRestore.AllowNarrowSetWidth = true;
            this.utbRestore.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbRestore.Location = new System.Drawing.Point(140, 160);
            this.utbRestore.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.utbRestore.Name = "utbRestore";
            this.utbRestore.Size = new System.Drawing.Size(115, 25);
            this.utbRestore.TabIndex = 9;
            this.utbRestore.Text = "Restore...";
            this.utbRestore.UseMnemonic = false;
            this.utbRestore.Click += new System.EventHandler(this.utbRestore_Click);
            // 
            // userTextBox4
            // 
            this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox4.Location = new System.Drawing.Point(140, 105);
            this.userTextBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = true;
            this.userTextBox4.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox4.Size = new System.Drawing.Size(115, 23);
            this.userTextBox4.TabIndex = 7;
            // 
            // userTextBox3
            // 
            this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox3.Location = new System.Drawing.Point(140, 80);
            this.userTextBox3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = true;
            this.userTextBox3.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox3.Size = new System.Drawing.Size(115, 23);
            this.userTextBox3.TabIndex = 5;
            // 
            // userTextBox2
            // 
            this.userTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox2.DefaultText = "";
            this.userTextBox2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox2.Location = new System.Drawing.Point(140, 55);
            this.userTextBox2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox2.Name = "userTextBox2";
            this.userTextBox2.ReadOnly = true;
            this.userTextBox2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox2.Size = new System.Drawing.Size(115, 23);
            this.userTextBox2.TabIndex = 3;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape4.Location = new System.Drawing.Point(13, 105);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Size = new System.Drawing.Size(121, 23);
            this.userShape4.TabIndex = 6;
            this.userShape4.Text = "Bootloader Version";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape3.Location = new System.Drawing.Point(13, 80);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Size = new System.Drawing.Size(121, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "Firmware Version";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape2.Location = new System.Drawing.Point(13, 55);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Size = new System.Drawing.Size(121, 23);
            this.userShape2.TabIndex = 2;
            this.userShape2.Text = "Hardware Version";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.utbReset);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 221);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 48);
            this.pBottom.TabIndex = 25;
            // 
            // utbReset
            // 
            this.utbReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.utbReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utbReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.utbReset.Image = null;
            this.utbReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.utbReset.Location = new System.Drawing.Point(190, 7);
            this.utbReset.Name = "utbReset";
            this.utbReset.Size = new System.Drawing.Size(65, 22);
            this.utbReset.TabIndex = 0;
            this.utbReset.Text = "Refresh";
            this.utbReset.Click += new System.EventHandler(this.utbReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(162, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 3;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(246, 15);
            this.usBottom.TabIndex = 2;
            // 
            // ViewA3300EDataBackup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.utbCheck);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.utbBackup);
            this.Controls.Add(this.utbRestore);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.userTextBox2);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA3300EDataBackup";
            this.Size = new System.Drawing.Size(270, 269);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
