/*
 * Backs up, restores and inspects the setup of a group of A3700 devices, and shows the system info
 * of the current ones. The host chooses target devices through AssignMany, which stores their
 * addresses in _lastIPAddress. RefreshMany, the backup, and the restore each use that list when
 * they call WatchableExA3700. Backup reads each chosen setup section from every device and writes
 * one DataBackupCollection XML file. Restore and Check load such a file and build XChangesForA3700
 * rows by reflecting over the setup objects, using the GetChanges overloads and GetChangesBetween.
 * Each device operation takes _syncObject while it starts, as does closing, and its completion
 * callback writes a numbered status line to usBottom.
 */
namespace LanvoNix.View.A3700.DataBackup
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A3700;
    using LanvoNix.Modbus.A3700.Measured;
    using LanvoNix.Modbus.A3700.Module;
    using LanvoNix.Modbus.A3700.Module.Setup;
    using LanvoNix.Presentation;
    using LanvoNix.Util;
    using LanvoNix.View.A3700.Basic;
    using LanvoNix.View.A3700.Module.Setup;
    using LanvoNix.View.Borderless;
    using LanvoNix.View.Parsers;

    [ToolboxItem(false)]
    public partial class ViewDataBackup : UserControl, IPollable
    {
        /// <summary>
        /// Target device addresses from the last AssignMany call. Refresh, backup and restore all
        /// work on exactly this list, so it is empty until the host assigns devices.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// Shown by Restore and Check when neither the collection format nor the bare list format
        /// can be read from the chosen file.
        /// </summary>
        public static readonly string MESSAGE_INVALID_FORMAT = "The file format or file extension is not valid.";
        public static readonly string CAPTION_INVALID_FORMAT = "Invalid file format";

        /// <summary>
        /// The backup callback appends one error line per failed section to this text before asking
        /// whether to save the backup without those sections.
        /// </summary>
        public static readonly string MESSAGE_HAS_ERROR = "Unable to backup for the following SETUP.\r\nDo you want to backup except that SETUP?\r\n\r\n";
        public static readonly string CAPTION_HAS_ERROR = "Backup failure";

        /// <summary>
        /// Folder under the application's startup path, shared by every instance; both file dialogs
        /// open there first.
        /// </summary>
        private static string _backupPath { get; set; }

        /// <summary>
        /// Orders backup entries by their IP address string before they are saved, so the file
        /// lists devices in that order whatever order the devices answered in.
        /// </summary>
        private static ComparerIPAddress _comparer = new ComparerIPAddress();

        bool _isUserDisposable = false;

        /// <summary>
        /// Setting this to true also shows the close button, which lets the user remove this view
        /// from its parent panel.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }

            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Runs once per process before the first instance is built, so the backup folder exists
        /// before any dialog points at it.
        /// </summary>
        static ViewDataBackup()
        {
            _backupPath = Path.Combine(Application.StartupPath, "SetupBackup");
            if (!Directory.Exists(_backupPath)) Directory.CreateDirectory(_backupPath);
        }

        /// <summary>
        /// Both dialogs accept .bak files first and any file second, and they start in the shared
        /// backup folder.
        /// </summary>
        public ViewDataBackup()
        {
            InitializeComponent();

            ofd.Filter = "backup files (*.bak)|*.bak|all files (*.*)|*.*";
            sfd.Filter = "backup files (*.bak)|*.bak|all files (*.*)|*.*";

            ofd.InitialDirectory = _backupPath;
            sfd.InitialDirectory = _backupPath;
        }

        /// <summary>
        /// Binds the five read-only boxes to the matching entries in _info, which RefreshMany
        /// fills. The IP address gets its own text provider, and the four version values share a
        /// ushort provider. Each box also takes its BackColor from the same entry, and so does its
        /// label beside it. The bindings are made here, before base.OnLoad, so they are in place
        /// before the first refresh updates _info.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            var providerUshort = new ProviderUshortExponent(0, 65535, 2);

            this.usCurrIPAddr.AddBindingWithEvents(f => f.Text, _info.IPAddressBytes, i => i.Parameter, new ProviderIPAddress());
            this.userTextBox4.AddBindingWithEvents(f => f.Text, _info.HardwareVersion, i => i.Parameter, providerUshort);
            this.userTextBox5.AddBindingWithEvents(f => f.Text, _info.ApplicationVersion, i => i.Parameter, providerUshort);
            this.userTextBox6.AddBindingWithEvents(f => f.Text, _info.FirmwareVersion, i => i.Parameter, providerUshort);
            this.userTextBox9.AddBindingWithEvents(f => f.Text, _info.KernelVersion, i => i.Parameter, providerUshort);

            this.usCurrIPAddr.AddBindingWithEvents(f => f.BackColor, _info.IPAddressBytes, i => i.BackColor);
            this.userTextBox4.AddBindingWithEvents(f => f.BackColor, _info.HardwareVersion, i => i.BackColor);
            this.userTextBox5.AddBindingWithEvents(f => f.BackColor, _info.ApplicationVersion, i => i.BackColor);
            this.userTextBox6.AddBindingWithEvents(f => f.BackColor, _info.FirmwareVersion, i => i.BackColor);
            this.userTextBox9.AddBindingWithEvents(f => f.BackColor, _info.KernelVersion, i => i.BackColor);

            this.userShape3.AddBindingWithEvents(f => f.BackColor, _info.IPAddressBytes, i => i.BackColor, default(IParseProvider), true);
            this.userShape4.AddBindingWithEvents(f => f.BackColor, _info.HardwareVersion, i => i.BackColor, default(IParseProvider), true);
            this.userShape5.AddBindingWithEvents(f => f.BackColor, _info.ApplicationVersion, i => i.BackColor, default(IParseProvider), true);
            this.userShape6.AddBindingWithEvents(f => f.BackColor, _info.FirmwareVersion, i => i.BackColor, default(IParseProvider), true);
            this.userShape9.AddBindingWithEvents(f => f.BackColor, _info.KernelVersion, i => i.BackColor, default(IParseProvider), true);
            base.OnLoad(e);
        }

        /// <summary>
        /// Completion counter shared by refresh, backup and restore; each callback pre-increments
        /// it, so the first finished operation shows #1 and later ones keep counting up.
        /// </summary>
        int _count = 0;
        /// <summary>
        /// Lock object shared by the operations that start device work and by close, so the view
        /// cannot be removed and disposed while one of them is still starting.
        /// </summary>
        object _syncObject = new object();

        /// <summary>
        /// Holds the system info shown in the five boxes. GetLambda builds one StuffDataBackupInfo
        /// for each device, and WatchableExA3700.Refresh applies those results here.
        /// </summary>
        WatchDataBackupInfo _info = new WatchDataBackupInfo();

        /// <summary>
        /// Returns false and keeps the old list when the new list has the same addresses in the
        /// same order; any other list, even a reordered one, is copied in and true is returned. The
        /// copy means later changes the caller makes to its own list do not reach this view.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Action a disables all four buttons and shows the spinner. It runs through
        /// RunSynchronously, so this happens on the calling thread before Refresh is called. Action
        /// b is passed to Refresh as the completion callback. It writes a line such as "Refresh |
        /// #3 | ... | 812 ms", using the elapsed TimeSpan rounded to whole milliseconds, and turns
        /// the buttons back on.
        /// </summary>
        public void RefreshMany()
        {
            Action a = () =>
            {
                utbCheck.Enabled = false;
                utbRestore.Enabled = false;
                utbBackup.Enabled = false;
                utbReset.Enabled = false;
                userLoading.Visible = true;
            };

            Action<TimeSpan> b = (ts) =>
            {
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                utbCheck.Enabled = true;
                utbRestore.Enabled = true;
                utbBackup.Enabled = true;
                utbReset.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new Task(a).RunSynchronously();
                WatchableExA3700.Refresh(_lastIPAddress, _info, GetLambda, b);
            }
        }

        /// <summary>
        /// Per-device reader used by RefreshMany. It casts the client to A3700Device, so it needs
        /// every target client to be of that type. It copies four version fields from one
        /// GetSystemInfo call, and it takes the address bytes from the client's endpoint rather
        /// than from the device.
        /// </summary>
        private StuffDataBackupInfo GetLambda(ModbusTcpClient d)
        {
            var device = (A3700Device)d;

            var systemInfo = device.GetSystemInfo();

            var result = new StuffDataBackupInfo();

            result.HardwareVersion = systemInfo.PcbVersion;
            result.ApplicationVersion = systemInfo.ApplicationVersion;
            result.FirmwareVersion = systemInfo.McuFirmwareVersion;
            result.KernelVersion = systemInfo.KernelVersion;
            result.IPAddressBytes = d.IpEndpoint.Address.GetAddressBytes();

            return result;
        }

        public void CompareMany()
        {
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void ubCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// Closing works only when the view sits directly in a Panel; under any other parent the
        /// click does nothing. Taking the lock first means the view is not disposed while refresh,
        /// backup or restore holds the lock to start.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                Panel p = this.Parent as Panel;
                if (p == null) return;

                p.Controls.Remove(this);

                this.Dispose();
            }
        }

        /// <summary>
        /// Three steps run in order, and cancelling any of them stops the backup with nothing
        /// saved: choose the setup sections in the popup, choose the file name, then save. The
        /// suggested file name is the "A3700.Backup." prefix plus a string made from the current
        /// time.
        /// </summary>
        private void utbBackup_Click(object sender, EventArgs e)
        {
            var ctrl = new PanelSetupBackup();

            var popup = new FormPopupBox() { Ctrl = ctrl };
            popup.StartPosition = FormStartPosition.CenterParent;
            var dialog = popup.ShowDialog();
            if (dialog != DialogResult.OK) return;

            sfd.FileName = string.Format("A3700.Backup.{0}", _MyExtensions.MakeString(DateTime.Now));
            if (sfd.ShowDialog() != DialogResult.OK) return;

            SaveBackupData(ctrl.TargetSetupType, sfd.FileName);
        }

        /// <summary>
        /// Loads a backup file, lets the user pick which of the stored sections to restore, and
        /// then starts the restore. The file is read in the DataBackupCollection format first; if
        /// that fails, it is read as a bare list and wrapped in a collection that has no creation
        /// time set. Despite its name, oldFormat is true when either read works.
        /// </summary>
        private void utbRestore_Click(object sender, EventArgs e)
        {
            DialogResult result = ofd.ShowDialog();
            if (result != DialogResult.OK) return;

            DataBackupCollection collection;
            bool oldFormat = XmlSerializer<DataBackupCollection>.TryLoadData(ofd.FileName, out collection);
            if (!oldFormat)
            {
                List<DataBackup> data;
                oldFormat = XmlSerializer<List<DataBackup>>.TryLoadData(ofd.FileName, out data);
                if (oldFormat) collection = new DataBackupCollection() { Data = data };
            }

            // A file that loaded but holds no Data list is rejected the same way as one that could
            // not be read.
            if (!oldFormat || collection == null || collection.Data == null)
            {
                MessageBox2.Show(MESSAGE_INVALID_FORMAT, CAPTION_INVALID_FORMAT, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1);
                return;
            }

            // Builds the flag set of sections that at least one device entry in the file contains.
            // For example, if only one of two entries has Ntp and none has Serial, the filter
            // includes Ntp but not Serial. Module counts only when some entry has a non-empty
            // module list.
            var filter = SetupType.None;
            if (collection.Data.Any(f => f.Measurement != null)) filter |= SetupType.Measurement;
            if (collection.Data.Any(f => f.EnergyLevel != null)) filter |= SetupType.EnergyLevel;
            if (collection.Data.Any(f => f.Phase != null)) filter |= SetupType.Phase;
            if (collection.Data.Any(f => f.Aggregation != null)) filter |= SetupType.Aggregation;
            if (collection.Data.Any(f => f.Ethernet != null)) filter |= SetupType.Ethernet;
            if (collection.Data.Any(f => f.Serial != null)) filter |= SetupType.Serial;
            if (collection.Data.Any(f => f.Ntp != null)) filter |= SetupType.Ntp;
            if (collection.Data.Any(f => f.Rstp != null)) filter |= SetupType.Rstp;
            if (collection.Data.Any(f => f.SummerTime != null)) filter |= SetupType.SummerTime;
            if (collection.Data.Any(f => f.UserInterface != null)) filter |= SetupType.UserInterface;
            if (collection.Data.Any(f => f.General != null)) filter |= SetupType.General;
            if (collection.Data.Any(f => f.UserArea != null)) filter |= SetupType.UserArea;
            if (collection.Data.Any(f => f.LED != null)) filter |= SetupType.LED;
            if (collection.Data.Any(f => f.DipSwell != null)) filter |= SetupType.DipSwell;
            if (collection.Data.Any(f => f.Event != null)) filter |= SetupType.Event;
            if (collection.Data.Any(f => f.Module != null && f.Module.Count > 0)) filter |= SetupType.Module;

            var ctr = new PanelSetupRestore();
            ctr.CreationTime = collection.CreationTime;
            ctr.SourceSetupValid = filter;

            var popup = new FormPopupBox() { Ctrl = ctr };
            popup.StartPosition = FormStartPosition.CenterParent;
            var dialog = popup.ShowDialog();
            if (dialog != DialogResult.OK) return;

            // Clears every section the user did not select, in each entry, because
            // RestorBackupData_SetMethod writes only the sections that are non-null.
            foreach (var f in collection.Data)
            {
                if (!ctr.TargetSetupType.HasFlag(SetupType.Measurement)) f.Measurement = null;
                if (!ctr.TargetSetupType.HasFlag(SetupType.EnergyLevel)) f.EnergyLevel = null;
                if (!ctr.TargetSetupType.HasFlag(SetupType.Aggregation)) f.Aggregation = null;
                if (!ctr.TargetSetupType.HasFlag(SetupType.Ethernet)) f.Ethernet = null;
                if (!ctr.TargetSetupType.HasFlag(SetupType.Serial)) f.Serial = null;
                if (!ctr.TargetSetupType.HasFlag(SetupType.Ntp)) f.Ntp = null;
                if (!ctr.TargetSetupType.HasFlag(SetupType.Rstp)) f.Rstp = null;
                if (!ctr.TargetSetupType.HasFlag(SetupType.SummerTime)) f.SummerTime = null;
                if (!ctr.TargetSetupType.HasFlag(SetupType.UserInterface)) f.UserInterface = null;
                if (!ctr.TargetSetupType.HasFlag(SetupType.General)) f.General = null;
                if (!ctr.TargetSetupType.HasFlag(SetupType.UserArea)) f.UserArea = null;
                if (!ctr.TargetSetupType.HasFlag(SetupType.LED)) f.LED = null;
                if (!ctr.TargetSetupType.HasFlag(SetupType.DipSwell)) f.DipSwell = null;
                if (!ctr.TargetSetupType.HasFlag(SetupType.Event)) f.Event = null;
                if (!ctr.TargetSetupType.HasFlag(SetupType.Module)) f.Module = null;
            }

            RestoreBackupData(collection.Data);
        }

        /// <summary>
        /// Loads a file the same way as Restore, then opens the comparison panel without a modal
        /// dialog. The panel gets the raw entries and CheckBackupData as the function that builds
        /// its rows, so no device is contacted.
        /// </summary>
        private void utbCheck_Click(object sender, EventArgs e)
        {
            DialogResult result = ofd.ShowDialog();
            if (result != DialogResult.OK) return;

            DataBackupCollection collection;
            bool oldFormat = XmlSerializer<DataBackupCollection>.TryLoadData(ofd.FileName, out collection);
            if (!oldFormat)
            {
                List<DataBackup> data;
                oldFormat = XmlSerializer<List<DataBackup>>.TryLoadData(ofd.FileName, out data);
                if (oldFormat) collection = new DataBackupCollection() { Data = data };
            }

            if (!oldFormat || collection == null || collection.Data == null)
            {
                MessageBox2.Show(MESSAGE_INVALID_FORMAT, CAPTION_INVALID_FORMAT, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1);
                return;
            }

            var ctr = new PanelBackupRestoreComparison();
            ctr.Data = collection.Data;
            ctr.CheckBackupData = CheckBackupData;

            var popup = new FormPopupBox();
            popup.Ctrl = ctr;
            popup.StartPosition = FormStartPosition.CenterParent;
            popup.Show();
        }

        /// <summary>
        /// Action a only shows the spinner; unlike refresh and restore, the buttons stay enabled
        /// during a backup. Callback b gets the per-device DataBackup list. It hides the spinner,
        /// and with a null or empty list it returns without saving or showing any message.
        /// </summary>
        private void SaveBackupData(SetupType filter, string fileName)
        {
            Action a = () =>
            {
                userLoading.Visible = true;

            };

            Action<TimeSpan, List<DataBackup>> b = (ts, result) =>
            {
                usBottom.Text = string.Format("Backup | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                userLoading.Visible = false;
                if (result == null || result.Count <= 0) return;

                // Each error is flattened into one line that gives the device, the section's
                // display name and the message. If any error exists, the user may cancel the whole
                // save; pressing OK saves the entries without the sections that failed.
                var data = result.OrderBy(f => f.IPAddress, _comparer).ToList();
                var errors = data.SelectMany(f => f.Errors, (f, g) => new { f.IPAddress, g.Src, g.Message });
                if (errors.Count() > 0)
                {
                    string strErrors = errors.Select(f => string.Format("— {0}, <{1}>, {2}", f.IPAddress, f.Src.ToDisplayString(), f.Message)).Aggregate((f, g) => f + Environment.NewLine + g);
                    var dr = MessageBox2.Show(MESSAGE_HAS_ERROR + strErrors, CAPTION_HAS_ERROR, MessageBoxButtons.OKCancel, 480, MessageBoxDefaultButton.Button1);
                    if (dr == DialogResult.Cancel) return;
                }

                // CreationTime is stamped when the callback runs, after all devices have been
                // read, not when the backup was started.
                var collection = new DataBackupCollection() { Data = data, CreationTime = DateTime.Now };
                if (!XmlSerializer<DataBackupCollection>.TrySaveData(fileName, collection))
                    MessageBox2.Show("Unable to save the backup file.\r\n\r\n" + fileName, CAPTION_HAS_ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
            };

            lock (_syncObject)
            {
                new Task(a).RunSynchronously();
                // Per-device reader: for each selected flag it reads that section from the device
                // and passes it through FilterError. A section that cannot be turned into XML is
                // stored as null and recorded in ret.Errors, and the other sections are still
                // backed up.
                WatchableExA3700.RefreshManually(_lastIPAddress, (d) =>
                {
                    var device = (A3700Device)d;

                    var ret = new DataBackup();
                    ret.IPAddress = d.IpEndpoint.Address.ToString();
                    ret.IPAddressBytes = d.IpEndpoint.Address.GetAddressBytes();
                    ret.Errors = new List<DataError>();

                    if (filter.HasFlag(SetupType.Measurement)) ret.Measurement = FilterError(ret.Errors, SetupType.Measurement, device.GetMeasurementSetup());
                    if (filter.HasFlag(SetupType.EnergyLevel)) ret.EnergyLevel = FilterError(ret.Errors, SetupType.EnergyLevel, device.GetEnergyLevelSetup());
                    if (filter.HasFlag(SetupType.Aggregation)) ret.Aggregation = FilterError(ret.Errors, SetupType.Aggregation, device.GetAggregationSetup());
                    if (filter.HasFlag(SetupType.Ethernet)) ret.Ethernet = FilterError(ret.Errors, SetupType.Ethernet, device.GetNetworkSetup());
                    if (filter.HasFlag(SetupType.Serial)) ret.Serial = FilterError(ret.Errors, SetupType.Serial, device.GetSerialSetup());
                    if (filter.HasFlag(SetupType.Ntp)) ret.Ntp = FilterError(ret.Errors, SetupType.Ntp, device.GetNtpSetup());
                    if (filter.HasFlag(SetupType.Rstp)) ret.Rstp = FilterError(ret.Errors, SetupType.Rstp, device.GetRstpSetup());
                    if (filter.HasFlag(SetupType.SummerTime)) ret.SummerTime = FilterError(ret.Errors, SetupType.SummerTime, device.GetSummerTimeSetup());
                    if (filter.HasFlag(SetupType.UserInterface)) ret.UserInterface = FilterError(ret.Errors, SetupType.UserInterface, device.GetUserInterfaceSetup());
                    if (filter.HasFlag(SetupType.General)) ret.General = FilterError(ret.Errors, SetupType.General, device.GetGeneralSetup());
                    if (filter.HasFlag(SetupType.UserArea)) ret.UserArea = FilterError(ret.Errors, SetupType.UserArea, device.GetUserAreaSetup());
                    if (filter.HasFlag(SetupType.LED)) ret.LED = FilterError(ret.Errors, SetupType.LED, device.GetLedSetup());
                    if (filter.HasFlag(SetupType.DipSwell)) ret.DipSwell = FilterError(ret.Errors, SetupType.DipSwell, device.GetDipSwellSetup());
                    if (filter.HasFlag(SetupType.Event)) ret.Event = FilterError(ret.Errors, SetupType.Event, device.GetEventSetup());
                    // Modules are tested one by one, so a module that cannot be serialized is left
                    // out alone, not the whole module list. An error row is added only when the
                    // serializer gives error text; a failed module with no error text is dropped
                    // without a record.
                    if (filter.HasFlag(SetupType.Module))
                    {
                        var modules = device.GetSetupModule().Modules;
                        var allowed = new List<SetupModule>();

                        foreach (var f in modules)
                        {
                            string strSave, strError;
                            var result = XmlSerializer<SetupModule>.TrySaveDataToText(f, out strSave, out strError);
                            if (!result)
                            {
                                if (strError != null)
                                {
                                    var err = string.Format("{0}, {1}, {2}", f.ModuleID, f.ModuleType, strError);
                                    ret.Errors.Add(new DataError(SetupType.Module, err));
                                }
                            }
                            else
                            {
                                allowed.Add(f);
                            }
                        }

                        ret.Module = allowed;
                    }

                    return ret;
                }, b);
            }
        }

        /// <summary>
        /// Action a disables every button except Check and shows the spinner, and b turns them back
        /// on after WatchableExA3700 reports completion. Before the restore starts, each address in
        /// the file that is not among the current targets becomes a DEVICE_NOT_FOUND row. For
        /// example, a file with devices A and B, restored while only A is assigned, yields one such
        /// row for B. The restore is applied only to the assigned devices, using the GetChanges and
        /// SetMethod callbacks below.
        /// </summary>
        private void RestoreBackupData(List<DataBackup> data)
        {
            Action a = () =>
            {
                userLoading.Visible = true;
                utbBackup.Enabled = false;
                utbRestore.Enabled = false;
                utbReset.Enabled = false;
            };

            WatchableExA3700.OnCompleteDelegate b = (ts, result, isChanged) =>
            {
                usBottom.Text = string.Format("Restore | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                userLoading.Visible = false;
                utbBackup.Enabled = true;
                utbRestore.Enabled = true;
                utbReset.Enabled = true;
            };

            lock (_syncObject)
            {
                var except = data.Select(f => f.IPAddress).Except(_lastIPAddress).Select(f => new XChangesForA3700(f, XChangesForA3700.DEVICE_NOT_FOUND, XChangesForA3700.ERROR_MARK, null)).ToList();
                new Task(a).RunSynchronously();
                WatchableExA3700.ApplyChangesBackupRestore(_lastIPAddress, except, (d, p) => RestorBackupData_GetChanges(d, data), (d) => RestorBackupData_SetMethod(d, data), true, b);
            }
        }

        /// <summary>
        /// Finds the backup entry whose address bytes equal this device's endpoint address; a
        /// device with no entry is left unchanged. Both unlock calls come before any write.
        /// </summary>
        private void RestorBackupData_SetMethod(ModbusTcpClient d, List<DataBackup> data)
        {
            var device = (A3700Device)d;

            var address = d.IpEndpoint.Address.GetAddressBytes();
            var f = data.Where(x => x.IPAddressBytes.SequenceEqual(address)).FirstOrDefault();
            if (f == null) return;

            device.UnlockControl();
            device.UnlockSetup();

            // Sections are written in this fixed order, and each one is skipped when it is null,
            // either because it was never backed up or because Restore cleared it.
            if (f.Measurement != null) device.SetMeasurementSetup(f.Measurement);
            if (f.EnergyLevel != null) device.SetEnergyLevelSetup(f.EnergyLevel);
            if (f.Aggregation != null) device.SetAggregationSetup(f.Aggregation);
            if (f.Ethernet != null) device.SetNetworkSetup(f.Ethernet);
            if (f.Serial != null) device.SetSerialSetup(f.Serial);
            if (f.Ntp != null) device.SetNtpSetup(f.Ntp);
            if (f.Rstp != null) device.SetRstpSetup(f.Rstp);
            if (f.SummerTime != null) device.SetSummerTimeSetup(f.SummerTime);
            if (f.UserInterface != null) device.SetUserInterfaceSetup(f.UserInterface);
            if (f.General != null) device.SetGeneralSetup(f.General);
            if (f.UserArea != null) device.SetUserAreaSetup(f.UserArea);
            if (f.LED != null) device.SetLedSetup(f.LED);
            if (f.DipSwell != null) device.SetDipSwellSetup(f.DipSwell);
            if (f.Event != null) device.SetEventSetup(f.Event);

            // Each module is sent to the setter for its ModuleType, with a cast to the matching
            // setup class. Module types without a case here are not written.
            if (f.Module != null)
            {
                foreach (var fMod in f.Module)
                {
                    switch (fMod.ModuleType)
                    {
                        case ModuleTypeInfo.DIO: device.SetDIOSetup(fMod as SetupDIO); break;
                        case ModuleTypeInfo.DI: device.SetDISetup(fMod as SetupDI); break;
                        case ModuleTypeInfo.DO: device.SetDOSetup(fMod as SetupDO); break;
                        case ModuleTypeInfo.AI: device.SetAISetup(fMod as SetupAI); break;
                        case ModuleTypeInfo.AO: device.SetAOSetup(fMod as SetupAO); break;
                        case ModuleTypeInfo.A4D2: device.SetA4D2Setup(fMod as SetupA4D2); break;
                        case ModuleTypeInfo.A2D4: device.SetA2D4Setup(fMod as SetupA2D4); break;

                        case ModuleTypeInfo.DC: device.SetDCSetup(fMod as SetupDC); break;
                        case ModuleTypeInfo.RTD: device.SetRTDSetup(fMod as SetupRTD); break;
                        case ModuleTypeInfo.ELD: device.SetELDSetup(fMod as SetupELD); break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the preview rows for one device by comparing the file's entry with what the
        /// device holds now. A device with no entry in the file gets a single DATA_NOT_FOUND row.
        /// Each section adds its own offset to its rows' TabIndex, which keeps sections apart: a
        /// Measurement row with TabIndex 5 becomes 10005 and an Ethernet row with TabIndex 5
        /// becomes 40005. Sections that are null in the entry produce no rows, but every device
        /// getter here is still called.
        /// </summary>
        private List<XChangesForA3700> RestorBackupData_GetChanges(ModbusTcpClient d, List<DataBackup> data)
        {
            var list = new List<XChangesForA3700>();

            var device = (A3700Device)d;

            var address = d.IpEndpoint.Address.GetAddressBytes();
            var f = data.Where(x => x.IPAddressBytes.SequenceEqual(address)).FirstOrDefault();

            if (f == null)
            {
                var xr = new XChangesForA3700(d.IpEndpoint.Address.ToString(), XChangesForA3700.DATA_NOT_FOUND, null, XChangesForA3700.ERROR_MARK);
                list.Add(xr);
                return list;
            }

            list.AddRange(GetChanges(f.Measurement, device.GetMeasurementSetup(), new ViewMeasurementSetup(), SetupType.Measurement.ToDisplayString(), 10000));
            list.AddRange(GetChanges(f.EnergyLevel, device.GetEnergyLevelSetup(), new ViewEnergyLevelSetup(), SetupType.EnergyLevel.ToDisplayString(), 20000));
            list.AddRange(GetChanges(f.Aggregation, device.GetAggregationSetup(), new ViewAggregationSetup(), SetupType.Aggregation.ToDisplayString(), 30000));
            list.AddRange(GetChanges(f.Ethernet, device.GetNetworkSetup(), new ViewNetworkSetup(), SetupType.Ethernet.ToDisplayString(), 40000));
            list.AddRange(GetChanges(f.Serial, device.GetSerialSetup(), new ViewSerialSetup(), SetupType.Serial.ToDisplayString(), 50000));
            list.AddRange(GetChanges(f.Ntp, device.GetNtpSetup(), new ViewNtpSetup(), SetupType.Ntp.ToDisplayString(), 60000));
            list.AddRange(GetChanges(f.Rstp, device.GetRstpSetup(), new ViewRstpSetup(), SetupType.Rstp.ToDisplayString(), 70000));
            list.AddRange(GetChanges(f.SummerTime, device.GetSummerTimeSetup(), new ViewSummerTimeSetup(), SetupType.SummerTime.ToDisplayString(), 80000));
            list.AddRange(GetChanges(f.UserInterface, device.GetUserInterfaceSetup(), new ViewUserInterfaceSetup(), SetupType.UserInterface.ToDisplayString(), 90000));
            list.AddRange(GetChanges(f.General, device.GetGeneralSetup(), new ViewGeneralSetup(), SetupType.General.ToDisplayString(), 100000));
            list.AddRange(GetChanges(f.UserArea, device.GetUserAreaSetup(), new ViewUserAreaSetup(), SetupType.UserArea.ToDisplayString(), 105000));
            list.AddRange(GetChanges(f.LED, device.GetLedSetup(), new ViewLedSetup(), SetupType.LED.ToDisplayString(), 110000));
            list.AddRange(GetChanges(f.Module, device.GetSetupModule().Modules, SetupType.Module.ToDisplayString(), 120000));
            list.AddRange(GetChanges(f.DipSwell, device.GetDipSwellSetup(), new ViewDipSwellSetup(), SetupType.DipSwell.ToDisplayString(), 130000));
            list.AddRange(GetChanges(f.Event, device.GetEventSetup(), new ViewEventSetup(), SetupType.Event.ToDisplayString(), 140000));

            return list;
        }

        /// <summary>
        /// Lists the file's contents rather than differences: each section is passed as both
        /// current and previous with showAll set, so every value gives a row. Every row from an
        /// entry is then stamped with that entry's IP address so the panel can group rows by
        /// device.
        /// </summary>
        private List<XChangesForA3700> CheckBackupData(List<DataBackup> data)
        {
            var result = new List<XChangesForA3700>();

            foreach (var f in data)
            {
                var t = new List<XChangesForA3700>();

                t.AddRange(GetChanges(f.Measurement, f.Measurement, new ViewMeasurementSetup(), SetupType.Measurement.ToDisplayString(), 10000, true));
                t.AddRange(GetChanges(f.EnergyLevel, f.EnergyLevel, new ViewEnergyLevelSetup(), SetupType.EnergyLevel.ToDisplayString(), 20000, true));
                t.AddRange(GetChanges(f.Aggregation, f.Aggregation, new ViewAggregationSetup(), SetupType.Aggregation.ToDisplayString(), 30000, true));
                t.AddRange(GetChanges(f.Ethernet, f.Ethernet, new ViewNetworkSetup(), SetupType.Ethernet.ToDisplayString(), 40000, true));
                t.AddRange(GetChanges(f.Serial, f.Serial, new ViewSerialSetup(), SetupType.Serial.ToDisplayString(), 50000, true));
                t.AddRange(GetChanges(f.Ntp, f.Ntp, new ViewNtpSetup(), SetupType.Ntp.ToDisplayString(), 60000, true));
                t.AddRange(GetChanges(f.Rstp, f.Rstp, new ViewRstpSetup(), SetupType.Rstp.ToDisplayString(), 70000, true));
                t.AddRange(GetChanges(f.SummerTime, f.SummerTime, new ViewSummerTimeSetup(), SetupType.SummerTime.ToDisplayString(), 80000, true));
                t.AddRange(GetChanges(f.UserInterface, f.UserInterface, new ViewUserInterfaceSetup(), SetupType.UserInterface.ToDisplayString(), 90000, true));
                t.AddRange(GetChanges(f.General, f.General, new ViewGeneralSetup(), SetupType.General.ToDisplayString(), 100000, true));
                t.AddRange(GetChanges(f.UserArea, f.UserArea, new ViewUserAreaSetup(), SetupType.UserArea.ToDisplayString(), 105000, true));
                t.AddRange(GetChanges(f.LED, f.LED, new ViewLedSetup(), SetupType.LED.ToDisplayString(), 110000, true));
                t.AddRange(GetChanges(f.DipSwell, f.DipSwell, new ViewDipSwellSetup(), SetupType.DipSwell.ToDisplayString(), 120000, true));
                t.AddRange(GetChanges(f.Event, f.Event, new ViewEventSetup(), SetupType.Event.ToDisplayString(), 130000, true));
                t.AddRange(GetChanges(f.Module, f.Module, SetupType.Module.ToDisplayString(), 140000, true));

                foreach (var xf in t) xf.Address = f.IPAddress;

                result.AddRange(t);
            }

            return result;
        }

        /// <summary>
        /// Serializes data to text as a test; data is never changed. When serializing works, data
        /// is returned as is. When it fails, null is returned so the section is left out, and an
        /// error is recorded only if the serializer gave error text.
        /// </summary>
        private static T FilterError<T>(List<DataError> listError, SetupType type, T data) where T : class
        {
            string strSave, strError;
            var result = XmlSerializer<T>.TrySaveDataToText(data, out strSave, out strError);
            if (!result)
            {
                if (strError != null) listError.Add(new DataError(type, strError));
                return default(T);
            }

            return data;
        }

        /// <summary>
        /// Compares two values of one setup section through a section view. curr is applied to the
        /// view's Watchable info, and the info is asked for changes from prev. If any of the three
        /// inputs is null the result is empty. The view is disposed before returning, even when a
        /// call throws. Each row gets the section title, and its TabIndex is shifted by offset,
        /// with a missing TabIndex counted as 0.
        /// </summary>
        private static List<XChangesForA3700> GetChanges<T, U>(U curr, U prev, IBackup<T, U> view, string title, int offset, bool showAll = false)
            where T : Watchable<U>
        {
            if (curr == null || prev == null || view == null) return new List<XChangesForA3700>();

            using (view)
            {
                view.Info.ApplyChanges(curr);
                var xresult = view.Info.GetChangesFrom(new[] { prev }, new List<IParseProvider>(), showAll).ToList();

                foreach (var f in xresult)
                {
                    f.Title = title;
                    f.TabIndex = offset + f.TabIndex.GetValueOrDefault();
                }

                return xresult;
            }
        }
        /// <summary>
        /// Compares module lists by ModuleID over the sorted union of both lists' IDs. For example,
        /// previous IDs 1 and 2 with current IDs 2 and 3 are checked as 1, 2, 3. An ID that is
        /// missing on one side, or whose class differs between sides, gets one MODULE_NOT_MATCHED
        /// row that holds both module types. Such rows are numbered offset+1, offset+2 and so on,
        /// in the order they are found.
        /// </summary>
        private static List<XChangesForA3700> GetChanges(List<SetupModule> curr, List<SetupModule> prev, string title, int offset, bool showAll = false)
        {
            if (curr == null || prev == null) return new List<XChangesForA3700>();

            var xresult = new List<XChangesForA3700>();
            var pmin = prev.Select(f => f.ModuleID).ToList();
            var cmin = curr.Select(f => f.ModuleID).ToList();
            var total = pmin.Concat(cmin).Distinct().OrderBy(f => f).ToList();
            int index = 0;

            foreach (var id in total)
            {
                var dp = prev.Where(f => f.ModuleID == id).FirstOrDefault();
                var dc = curr.Where(f => f.ModuleID == id).FirstOrDefault();
                var tp = dp == null ? typeof(object) : dp.GetType();
                var tc = dc == null ? typeof(object) : dc.GetType();

                if (!tc.Equals(tp))
                {
                    var mp = dp == null ? (ModuleTypeInfo?)null : dp.ModuleType;
                    var mc = dc == null ? (ModuleTypeInfo?)null : dc.ModuleType;

                    // 모듈이 교체된 경우
                    xresult.Add(new XChangesForA3700(string.Empty, XChangesForA3700.MODULE_NOT_MATCHED, mp, mc)
                    {
                        SubunitID = id,
                        Title = title,
                        TabIndex = offset + (++index)
                    });

                    continue;
                }

                #region DropDown 목록을 위한 리플렉션
                // Field labels for the module come from the setup control created for the current
                // module, when that control provides a property dictionary; otherwise
                // GetChangesBetween falls back to attribute or property names.
                var dictionary = default(Dictionary<PropertyInfo, string>);
                using (var control = IModuleSetupEx.CreateControl(dc))
                {
                    var test = control as IPropertyDictionary;
                    if (test != null)
                    {
                        var setupDict = test;
                        dictionary = setupDict.GetDictionary();
                    }
                }

                // 채널명을 가져오기 위한 함수
                Func<object, object> getName = f =>
                {
                    if (f is IChannelName) return ((IChannelName)f).GetName();
                    return null;
                };
                #endregion

                // The module type taken from the previous side is added to the title, e.g. "Module
                // [ DI ]"; matching classes make the two sides' types agree here.
                var type = dp == null ? (ModuleTypeInfo?)null : dp.ModuleType;
                var newTitle = title;
                if (type != null) newTitle = string.Format("{0} [ {1} ]", title, type.Value);

                // At most three levels of nested collections are followed, and channel objects
                // that have a name use that name instead of a numeric index.
                var result = GetChangesBetween(dc, dp, null, dictionary, getName, 3, showAll).ToList();
                foreach (var f in result)
                {
                    f.SubunitID = id;
                    f.Title = newTitle;
                    f.TabIndex = offset + f.TabIndex.GetValueOrDefault();
                }

                xresult.AddRange(result);
            }

            return xresult;
        }
        /// <summary>
        /// Compares two objects of the same shape by reflecting over the public properties of the
        /// current object's type, and returns a row for each value that differs, or for each value
        /// when showAll is set. A null side is read as an empty string, so each property of the
        /// other side is compared against empty text. Properties of generic type are treated as
        /// collections and walked by recursion, one level of maxNested being used up per step.
        /// </summary>
        private static List<XChangesForA3700> GetChangesBetween(object curr, object prev, string alias, Dictionary<PropertyInfo, string> dictionary, Func<object, object> getName = null, int maxNested = 3, bool showAll = false)
        {
            var result = new List<XChangesForA3700>();

            var tp = prev == null ? typeof(object) : prev.GetType();
            var tc = curr == null ? typeof(object) : curr.GetType();

            foreach (var f in tc.GetProperties())
            {
                #region '어느 부분이 변경되었는지' 알려주기 위해 필드명 가져오는 부분
                // A label from the dictionary wins, then a DisplayName attribute, and last the
                // property name split by AddSpace.
                var name = string.Empty;
                if (dictionary != null && dictionary.ContainsKey(f))
                {
                    name = dictionary[f];
                }
                else
                {
                    var del = f.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
                    if (del != null)
                    {
                        name = del.DisplayName;
                    }
                    else
                    {
                        name = AddSpace(f.Name);
                    }
                }
                #endregion

                var currData = prev == null ? string.Empty : f.GetValue(prev, null);
                var prevData = curr == null ? string.Empty : f.GetValue(curr, null);

                // Generic properties are skipped when the nesting budget is used up, or when
                // either value is not enumerable. Items are paired by position with Zip, so only
                // as many pairs are compared as the shorter collection has.
                if (f.PropertyType.IsGenericType)
                {
                    if (maxNested <= 0) continue;
                    if (!(currData is System.Collections.IEnumerable)) continue;
                    if (!(prevData is System.Collections.IEnumerable)) continue;

                    var currEnum = ((System.Collections.IEnumerable)currData).OfType<object>();
                    var prevEnum = ((System.Collections.IEnumerable)prevData).OfType<object>();
                    var t = currEnum.Zip(prevEnum, (p, c) => new { Curr = c, Prev = p }).ToList();

                    for (int i = 0; i < t.Count; i++)
                    {
                        // The default label is the 1-based position, so the second item under
                        // "Channels" becomes "Channels [ 2 ]". Nested labels are joined to the
                        // parent alias with a line break, which builds a path one line per level.
                        object index = i + 1;

                        // getName이 주어지고, 해당 객체에 채널명이 정의되어 있으면 인덱스명을 교체한다.
                        if (getName != null) index = getName(t[i].Curr) ?? getName(t[i].Prev) ?? index;

                        var strAlias = string.Format("{0} [ {1} ]", name, index);
                        if (!string.IsNullOrWhiteSpace(alias)) strAlias = alias + Environment.NewLine + strAlias;
                        var ret = GetChangesBetween(t[i].Curr, t[i].Prev, strAlias, dictionary, getName, maxNested - 1, showAll);

                        if (ret.Count() > 0) result.AddRange(ret);
                    }
                }
                else
                {
                    // Plain values are compared with object.Equals, so two boxed numbers count as
                    // equal only when both their values and their types match.
                    var strAlias = name;
                    if (!string.IsNullOrWhiteSpace(alias)) strAlias = alias + Environment.NewLine + name;
                    if (showAll || !object.Equals(currData, prevData)) result.Add(new XChangesForA3700(string.Empty, strAlias, currData, prevData));
                }
            }

            return result;
        }
        /// <summary>
        /// Puts a space before each run of capitals and drops any underscores before it, then trims
        /// the result. For example, "PcbVersion" becomes "Pcb Version" and "Ntp_Server" becomes
        /// "Ntp Server". A capital run stays whole, so "IPAddress" is returned unchanged.
        /// </summary>
        private static string AddSpace(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return text;

            // 대문자 앞에 공백문자 추가
            return Regex.Replace(text, "[_]*([A-Z]+)", " $1", RegexOptions.Compiled).Trim();
        }
    }
}
