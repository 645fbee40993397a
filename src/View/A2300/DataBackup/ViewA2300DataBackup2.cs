/*
 * Shows system information for a set of device addresses and backs up or restores each device's
 * setup groups through XML files. AssignMany stores the address list that every later operation
 * reads. RefreshMany reads system info per device through GetLambda into _info, and OnLoad binds
 * _info to the text boxes. Backup lets the user pick setup groups, reads them from each device and
 * saves one record per device. Restore loads a file, lets the user pick groups, clears the
 * unpicked ones, previews differences with RestoreBackupData_GetChanges and writes with
 * RestoreBackupData_SetMethod. _syncObject serializes the start of these operations and closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Util;
using LanvoNix.View.A2300.Basic;
using LanvoNix.View.Borderless;
using LanvoNix.View.Parsers;
using LanvoNix.View.Parsers.Comparison;

namespace LanvoNix.View.A2300.DataBackup
{
	/// <summary>
	/// Hidden from the designer toolbox; the control is meant to be created in code and placed in a
	/// Panel so that ubClose_Click can remove it.
	/// </summary>
	[ToolboxItem(false)]
	public class ViewA2300DataBackup2 : UserControl, IPollable
	{
		/// <summary>
		/// Whether the user may close the view; the setter also shows or hides ubClose, which
		/// InitializeComponent creates hidden.
		/// </summary>
		public bool IsUserDisposable
		{
			get { return _isUserDisposable; }
			set { _isUserDisposable = value; ubClose.Visible = value; }
		}
		
		/// <summary>
		/// Message and caption shown by utbRestore_Click when the chosen file cannot be loaded as a
		/// backup collection.
		/// </summary>
		private const string MessageInvalidFormat = "The file format or file extension is not valid.";
		private const string CaptionInvalidFormat = "Invalid file format";
		/// <summary>
		/// Folder named SetupBackup under the application start path; both file dialogs open there
		/// by default.
		/// </summary>
		private static string _backupPath;

		/// <summary>
		/// Runs once before the type is first used: creates the shared comparer and makes sure the
		/// backup folder exists, so the dialogs never open on a missing folder.
		/// </summary>
		static ViewA2300DataBackup2()
		{
			_comparer = new ComparerIPAddress();
			_backupPath = System.IO.Path.Combine(Application.StartupPath, "SetupBackup");
			if (!System.IO.Directory.Exists(_backupPath)) System.IO.Directory.CreateDirectory(_backupPath);
		}

		/// <summary>
		/// Lock taken by refresh, backup, restore and close, so one of them cannot start while
		/// another is starting or while the control is being removed.
		/// </summary>
		private readonly object _syncObject = new object();
		/// <summary>
		/// Holds the system info shown on screen; OnLoad binds the controls to its items and
		/// RefreshMany fills it.
		/// </summary>
		private WatchA2300DataBackupInfo _info = new WatchA2300DataBackupInfo();
		/// <summary>
		/// Device addresses from the last accepted AssignMany call; refresh, backup and restore all
		/// work on this list.
		/// </summary>
		private List<string> _lastIPAddress = new List<string>();
		/// <summary>
		/// Counts completed refresh, backup and restore runs; each status line shows it after a
		/// pre-increment, so the first run prints #1.
		/// </summary>
		private int _count = 0;
		/// <summary>
		/// Shared comparer used to order backup records by their IPAddress string before saving.
		/// </summary>
		private static ComparerIPAddress _comparer;
		private bool _isUserDisposable;
		private System.ComponentModel.IContainer components = null;
		private Presentation.UserLabelUnderline userShape4;
		private Presentation.UserLabelUnderline userShape5;
		private Presentation.UserLabelUnderline userShape6;
		private Presentation.UserLabelUnderline userShape9;
		private Presentation.UserTextBox userTextBox4;
		private Presentation.UserTextBox userTextBox5;
		private Presentation.UserTextBox userTextBox6;
		private Presentation.UserTextBox userTextBox9;
		private Presentation.UserButtonTrail utbReset;
		private Presentation.UserTextBox usCurrIPAddr;
		private Presentation.UserLabelUnderline userShape3;
		private Presentation.UserButtonTrail utbRestore;
		private Presentation.UserButtonTrail utbBackup;
		private SaveFileDialog sfd;
		private OpenFileDialog ofd;
		private Presentation.UserButtonExit ubClose;
		private Presentation.UserMenuTitle usTop;
		private Presentation.UserSideDock usRight;
		private Presentation.UserSideDock usLeft;
		private Presentation.UserPanelTrail pBottom;
		private Presentation.UserLoading userLoading;
		private Presentation.UserLabelUnderline usBottom;

		/// <summary>
		/// InitializeComponent must run first because it creates ofd and sfd, which the next lines
		/// configure.
		/// </summary>
		public ViewA2300DataBackup2()
		{
			InitializeComponent();

			// Two filter entries, XML files and all files; the first is selected by default.
			ofd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";
			sfd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";

			ofd.InitialDirectory = _backupPath;
			sfd.InitialDirectory = _backupPath;
		}

		/// <summary>
		/// Binds each read-only text box to the Parameter of its _info item and both the text box
		/// and its label to that item's BackColor. The bindings are set up before base.OnLoad so
		/// Load handlers already see bound controls.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// One provider shared by the four version fields, with a range from 0 to
			// ushort.MaxValue.
			var ubsShort = new ProviderUshortExponent(0, ushort.MaxValue, 2);
			// The IP address text comes from the raw address bytes, formatted by
			// ProviderIPAddress.
			BizBinding.AddBindingWithEvents(usCurrIPAddr, f => f.Text, _info.IPAddressBytes, i => i.Parameter, new ProviderIPAddress());
			BizBinding.AddBindingWithEvents(userTextBox4, f => f.Text, _info.HardwareVersion, i => i.Parameter, ubsShort);
			BizBinding.AddBindingWithEvents(userTextBox5, f => f.Text, _info.ApplicationVersion, i => i.Parameter, ubsShort);
			BizBinding.AddBindingWithEvents(userTextBox6, f => f.Text, _info.FirmwareVersion, i => i.Parameter, ubsShort);
			BizBinding.AddBindingWithEvents(userTextBox9, f => f.Text, _info.KernelVersion, i => i.Parameter, ubsShort);

			// The labels' background follows the same item as their text box, so both change
			// colour together.
			BizBinding.AddBindingWithEvents(userShape3, f => f.BackColor, _info.IPAddressBytes, i => i.BackColor);
			BizBinding.AddBindingWithEvents(userShape4, f => f.BackColor, _info.HardwareVersion, i => i.BackColor);
			BizBinding.AddBindingWithEvents(userShape5, f => f.BackColor, _info.ApplicationVersion, i => i.BackColor);
			BizBinding.AddBindingWithEvents(userShape6, f => f.BackColor, _info.FirmwareVersion, i => i.BackColor);
			BizBinding.AddBindingWithEvents(userShape9, f => f.BackColor, _info.KernelVersion, i => i.BackColor);

			BizBinding.AddBindingWithEvents(usCurrIPAddr, f => f.BackColor, _info.IPAddressBytes, i => i.BackColor);
			BizBinding.AddBindingWithEvents(userTextBox4, f => f.BackColor, _info.HardwareVersion, i => i.BackColor);
			BizBinding.AddBindingWithEvents(userTextBox5, f => f.BackColor, _info.ApplicationVersion, i => i.BackColor);
			BizBinding.AddBindingWithEvents(userTextBox6, f => f.BackColor, _info.FirmwareVersion, i => i.BackColor);
			BizBinding.AddBindingWithEvents(userTextBox9, f => f.BackColor, _info.KernelVersion, i => i.BackColor);

			base.OnLoad(e);
		}

		/// <summary>
		/// Returns false and keeps the current list when addressList holds the same strings in the
		/// same order; otherwise stores a copy and returns true. The comparison is order-sensitive:
		/// [a, b] followed by [b, a] counts as a change.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (addressList.SequenceEqual(_lastIPAddress)) return false;

			// A copy, so later changes the caller makes to its own list do not reach this control.
			_lastIPAddress = new List<string>(addressList);
			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{

		}

		/// <summary>
		/// Disables the three buttons and shows the spinner, then asks WatchableExA2300.Refresh to
		/// read every address through GetLambda into _info. The result callback re-enables the
		/// buttons and writes a line such as "Refresh | #3 | 14:05:09 | 120 ms".
		/// </summary>
		public void RefreshMany()
		{
			Action taskSetting = () => { utbRestore.Enabled = false; utbBackup.Enabled = false; utbReset.Enabled = false; userLoading.Visible = true; };
			Action<TimeSpan> taskResult = (ts) =>
			{
				usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
				utbRestore.Enabled = true; utbBackup.Enabled = true; utbReset.Enabled = true; userLoading.Visible = false;
			};

			// Snapshot of the address list, so the refresh works on a fixed list even if
			// AssignMany replaces _lastIPAddress meanwhile.
			var addrList = new List<string>(_lastIPAddress);

			lock (_syncObject)
			{
				// RunSynchronously runs the UI changes on the calling thread before the refresh is
				// started.
				new Task(taskSetting).RunSynchronously();
				WatchableExA2300.Refresh(addrList, _info, GetLambda, taskResult);
			}
		}

		/// <summary>
		/// Called once per device during a refresh. It reads the system info in one call and copies
		/// the four version fields and the endpoint address bytes into a new result. The cast
		/// expects every client passed in to be an A2300Device.
		/// </summary>
		private StuffA2300DataBackupInfo GetLambda(ModbusTcpClient d)
		{
			var a2300 = (A2300Device)d;
			var si = a2300.GetSystemInfo();
			var result = new StuffA2300DataBackupInfo();
			result.HardwareVersion = si.HardwareRevision;
			result.ApplicationVersion = si.ApplicationVersion;
			result.FirmwareVersion = si.FirmwareVersion;
			result.KernelVersion = si.KernelVersion;
			result.IPAddressBytes = IPEndPointEx.ToAddressBytes(d.IpEndpoint);
			return result;
		}

		/// <summary>
		/// The Refresh button is wired to this handler in InitializeComponent.
		/// </summary>
		private void usReset_Click(object sender, EventArgs e)
		{
			RefreshMany();
		}

		/// <summary>
		/// Removes and disposes the view only when its parent is a Panel; with any other parent the
		/// click does nothing.
		/// </summary>
		private void ubClose_Click(object sender, EventArgs e)
		{
			lock (_syncObject)
			{
				var pare = Parent as Panel; if (pare == null) return;

				// The control is taken out of the parent's Controls before Dispose, inside the
				// lock so that no operation can start in between.
				pare.Controls.Remove(this);
				Dispose();
			}
		}

		/// <summary>
		/// Two steps, each of which can cancel: a popup where the user chooses which setup groups
		/// to back up, then a save dialog. Only when both return OK does SaveBackupData run with
		/// the chosen groups.
		/// </summary>
		private void utbBackup_Click(object sender, EventArgs e)
		{
			var c = new PanelA2300SetupBackup();
			var dlg = new FormPopupBox() { Ctrl = c, StartPosition = FormStartPosition.CenterParent };
			var result = dlg.ShowDialog();

			if (result != DialogResult.OK) return;

			// Suggests a name made of a fixed prefix and the current time, formatted by
			// MakeString.
			sfd.FileName = string.Format("A2300.Backup.{0}", DateTime.Now.MakeString());
			if (sfd.ShowDialog() != DialogResult.OK) return;

			SaveBackupData(c.TargetSetupType, sfd.FileName);
		}

		/// <summary>
		/// Loads a backup collection, works out which groups its first record contains, lets the
		/// user pick groups from those, clears the unpicked groups in every record and hands the
		/// records to RestoreBackupData.
		/// </summary>
		private void utbRestore_Click(object sender, EventArgs e)
		{
			var result = ofd.ShowDialog();
			if (result != DialogResult.OK) return;

			// A load failure shows one message and stops; the result of the message box is not
			// used.
			DataA2300BackupCollection col; var isLoadOkay = XmlSerializer<DataA2300BackupCollection>.TryLoadData(ofd.FileName, out col);
			if (!isLoadOkay)
			{
				MessageBox2.Show(MessageInvalidFormat, CaptionInvalidFormat, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1);
				return;
			}
			// Starts with no flags; each group present in the first record adds its flag. Example:
			// a first record holding only Measurement and Ntp gives Measurement | Ntp, which the
			// popup receives as SourceSetupValid.
			var sourceSetup = A2300SetupType.None;
			// An empty collection ends the restore silently, with no message.
			var data = col.Data.FirstOrDefault(); if (data == null) return;

			if (data.Measurement != null) sourceSetup |= A2300SetupType.Measurement;
			if (data.Aggregation != null) sourceSetup |= A2300SetupType.Aggregation;
			if (data.DIDO != null) sourceSetup |= A2300SetupType.DIDO;
			if (data.Ethernet != null) sourceSetup |= A2300SetupType.Ethernet;
			if (data.Serial != null) sourceSetup |= A2300SetupType.Serial;
			if (data.Ntp != null) sourceSetup |= A2300SetupType.Ntp;
			if (data.UI != null) sourceSetup |= A2300SetupType.UI;
			if (data.General != null) sourceSetup |= A2300SetupType.General;
			if (data.DipSwell != null) sourceSetup |= A2300SetupType.DipSwell;
			if (data.Event != null) sourceSetup |= A2300SetupType.Event;
			if (data.UserEvent != null) sourceSetup |= A2300SetupType.UserEvent;
			if (data.ModuleID != null) sourceSetup |= A2300SetupType.ModuleID;
			if (data.Module != null) sourceSetup |= A2300SetupType.ModuleSetup;
			if (data.EnergySet != null) sourceSetup |= A2300SetupType.EnergySet;
			if (data.EnergySetDCM != null) sourceSetup |= A2300SetupType.EnergySetDCM;
			if (data.SummerTime != null) sourceSetup |= A2300SetupType.SummerTime;
			if (data.LedControl != null) sourceSetup |= A2300SetupType.LedControl;
			if (data.ModuleGW != null) sourceSetup |= A2300SetupType.ModuleSetupGW;
			if (data.UserExpr != null) sourceSetup |= A2300SetupType.UserExpression;

			// The popup shows the file's creation time and the groups found in the file.
			var c = new PanelA2300SetupRestore();
			{
				c.CreationTime = col.CreationTime;
				c.SourceSetupValid = sourceSetup;
			}
			var dlg = new FormPopupBox() { Ctrl = c, StartPosition = FormStartPosition.CenterParent };
			var result2 = dlg.ShowDialog();

			// Cancelling the group popup leaves the device untouched.
			if (result2 != DialogResult.OK) return;

			// Setting a group to null is the only filter used: both RestoreBackupData_GetChanges
			// and RestoreBackupData_SetMethod skip null groups. The loops cover every record, not
			// only the first.
			if (!c.TargetSetupType.HasFlag(A2300SetupType.Measurement)) foreach (var f in col.Data) f.Measurement = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.Aggregation)) foreach (var f in col.Data) f.Aggregation = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.DIDO)) foreach (var f in col.Data) f.DIDO = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.Ethernet)) foreach (var f in col.Data) f.Ethernet = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.Serial)) foreach (var f in col.Data) f.Serial = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.Ntp)) foreach (var f in col.Data) f.Ntp = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.UI)) foreach (var f in col.Data) f.UI = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.General)) foreach (var f in col.Data) f.General = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.DipSwell)) foreach (var f in col.Data) f.DipSwell = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.Event)) foreach (var f in col.Data) f.Event = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.UserEvent)) foreach (var f in col.Data) f.UserEvent = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.ModuleID)) foreach (var f in col.Data) f.ModuleID = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.ModuleSetup)) foreach (var f in col.Data) f.Module = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.EnergySet)) foreach (var f in col.Data) f.EnergySet = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.EnergySetDCM)) foreach (var f in col.Data) f.EnergySetDCM = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.SummerTime)) foreach (var f in col.Data) f.SummerTime = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.LedControl)) foreach (var f in col.Data) f.LedControl = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.ModuleSetupGW)) foreach (var f in col.Data) f.ModuleGW = null;
			if (!c.TargetSetupType.HasFlag(A2300SetupType.UserExpression)) foreach (var f in col.Data) f.UserExpr = null;

			// Every record is passed on, including records whose address is not in the current
			// list; RestoreBackupData reports those separately.
			RestoreBackupData(col.Data);
		}

		/// <summary>
		/// Reads the groups flagged in filter from every device in _lastIPAddress and writes one
		/// record per device to fileName. Only the spinner is shown while it runs; the buttons stay
		/// enabled.
		/// </summary>
		private void SaveBackupData(A2300SetupType filter, string fileName)
		{
			Action taskSetting = () => userLoading.Visible = true;
			// Runs when the reads are done: updates the status line and hides the spinner, then
			// saves only when at least one record came back. A null or empty result writes no file
			// and shows no message.
			Action<TimeSpan, List<DataA2300Backup>> taskResult = (ts, result) =>
			{
				usBottom.Text = string.Format("Backup | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
				userLoading.Visible = false;

				if (result != null && result.Count > 0)
				{
					// Records are ordered by their IPAddress string with _comparer before being
					// wrapped with the current time as CreationTime.
					var d = result.OrderBy(f => f.IPAddress, _comparer).ToList();
					var data = new DataA2300BackupCollection() { Data = d, CreationTime = DateTime.Now };
					var isSaveOkay = XmlSerializer<DataA2300BackupCollection>.TrySaveData(fileName, data);
					if (!isSaveOkay)
					{
						// _count is not incremented again, so the failure line shows the same
						// number as the Backup line written just before it.
						usBottom.Text = string.Format("Backup failed | #{0} | {1:HH:mm:ss}", _count, DateTime.Now);
						MessageBox2.Show("The backup file could not be saved.", "Backup failed", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
					}
				}
			};

			lock (_syncObject)
			{
				new Task(taskSetting).RunSynchronously();
				// For each device, builds one record with its address as a string (used when
				// restoring to find the device in the list) and as bytes (used to match the device
				// during restore), then reads only the groups whose flag is set. Groups left
				// unread stay null.
				WatchableExA2300.RefreshManually(_lastIPAddress, (d) =>
				{
					var a2300 = (A2300Device)d;
					var o = new DataA2300Backup();
					o.IPAddress = IPEndPointEx.ToAddressString(d.IpEndpoint);
					o.IPAddressBytes = IPEndPointEx.ToAddressBytes(d.IpEndpoint);
					if (filter.HasFlag(A2300SetupType.Measurement)) o.Measurement = a2300.GetMeasurementConfig();
					if (filter.HasFlag(A2300SetupType.Aggregation)) o.Aggregation = a2300.GetAggregationConfig();
					if (filter.HasFlag(A2300SetupType.DIDO)) o.DIDO = a2300.GetDIDOConfig();
					if (filter.HasFlag(A2300SetupType.Ethernet)) o.Ethernet = a2300.GetNetworkConfig();
					if (filter.HasFlag(A2300SetupType.Serial)) o.Serial = a2300.GetSerialConfig();
					if (filter.HasFlag(A2300SetupType.Ntp)) o.Ntp = a2300.GetNtpConfig();
					if (filter.HasFlag(A2300SetupType.UI)) o.UI = a2300.GetUIConfig();
					if (filter.HasFlag(A2300SetupType.General)) o.General = a2300.GetGeneralConfig();
					if (filter.HasFlag(A2300SetupType.DipSwell)) o.DipSwell = a2300.GetDipSwellConfig();
					if (filter.HasFlag(A2300SetupType.Event)) o.Event = a2300.GetEventConfig();
					if (filter.HasFlag(A2300SetupType.UserEvent)) o.UserEvent = a2300.GetDataUserEvent();
					if (filter.HasFlag(A2300SetupType.ModuleID)) o.ModuleID = a2300.GetDataModuleID();
					if (filter.HasFlag(A2300SetupType.ModuleSetup)) o.Module = a2300.GetDataModuleSetup();
					if (filter.HasFlag(A2300SetupType.EnergySet)) o.EnergySet = a2300.GetDataModuleEnergySet();
					if (filter.HasFlag(A2300SetupType.EnergySetDCM)) o.EnergySetDCM = a2300.GetDataModuleEnergySetDCM();
					if (filter.HasFlag(A2300SetupType.SummerTime)) o.SummerTime = a2300.GetSummerTimeConfig();
					if (filter.HasFlag(A2300SetupType.LedControl)) o.LedControl = a2300.GetLedControlConfig();
					if (filter.HasFlag(A2300SetupType.ModuleSetupGW)) o.ModuleGW = a2300.GetDataModuleSetupGW();
					if (filter.HasFlag(A2300SetupType.UserExpression)) o.UserExpr = a2300.GetDataUserExpression();
					return o;
				}, taskResult);
			}
		}

		/// <summary>
		/// Builds error rows for backup addresses that are not in the current list, disables the
		/// buttons, then starts ApplyChangesManually over the current list. For each device it
		/// computes changes with RestoreBackupData_GetChanges and writes with
		/// RestoreBackupData_SetMethod.
		/// </summary>
		private void RestoreBackupData(List<DataA2300Backup> data)
		{
			lock (_syncObject)
			{
				var addr_NotFound = data.Select(f => f.IPAddress).Except(_lastIPAddress); // IPAddress exist in backup file but not in hard set.
				var extraChanges = addr_NotFound.Select(f => new XChangesForA2300(f, XChangesForA2300.DEVICE_NOT_FOUND, XChangesForA2300.ERROR_MARK, null)).ToList();

				new Task(() =>
				{
					userLoading.Visible = true;
					utbBackup.Enabled = false; utbRestore.Enabled = false; utbReset.Enabled = false;
				}).RunSynchronously();

				// Both delegates capture data, the same filtered records shown in the preview and
				// written to the device.
				WatchableExA2300.ApplyChangesManually(_lastIPAddress, extraChanges, (d, p) => RestoreBackupData_GetChanges(d, data), (d) => RestoreBackupData_SetMethod(d, data), true,
				(ts, result, isChanged) =>
				{
					// On completion the status line shows the Restore count and duration, the
					// buttons come back and focus moves to Refresh.
					usBottom.Text = string.Format("Restore | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
					userLoading.Visible = false;
					utbBackup.Enabled = true; utbRestore.Enabled = true; utbReset.Enabled = true;
					utbReset.Focus();
				});
			}
		}

		/// <summary>
		/// Finds the backup record whose address bytes equal this device's endpoint bytes; with no
		/// match nothing is written. Otherwise it unlocks control and setup, then writes each
		/// non-null group in the fixed order below.
		/// </summary>
		private static void RestoreBackupData_SetMethod(ModbusTcpClient d, List<DataA2300Backup> backup)
		{
			var addr = IPEndPointEx.ToAddressBytes(d.IpEndpoint);
			var o = backup.FirstOrDefault(f => f.IPAddressBytes.SequenceEqual(addr)); if (o == null) return;
			var a2300 = (A2300Device)d;
			
			// Both unlock calls come before any setter, so the writes below rely on them having
			// run first.
			a2300.UnlockControl();
			a2300.UnlockSetup();
			if (o.Measurement != null) a2300.SetMeasurementConfig(o.Measurement);
			if (o.Aggregation != null) a2300.SetAggregationConfig(o.Aggregation);
			if (o.DIDO != null) a2300.SetDIDOConfig(o.DIDO);
			if (o.Ethernet != null) a2300.SetNetworkConfig(o.Ethernet);
			if (o.Serial != null) a2300.SetSerialConfig(o.Serial);
			if (o.Ntp != null) a2300.SetNtpConfig(o.Ntp);
			if (o.UI != null) a2300.SetUIConfig(o.UI);
			if (o.General != null) a2300.SetGeneralConfig(o.General);
			if (o.DipSwell != null) a2300.SetDipSwellConfig(o.DipSwell);
			if (o.Event != null) a2300.SetEventConfig(o.Event);
			if (o.UserEvent != null) a2300.SetDataUserEvent(o.UserEvent);
			if (o.ModuleID != null) a2300.SetDataModuleID(o.ModuleID);
			if (o.Module != null) a2300.SetDataModuleSetup(o.Module);
			if (o.EnergySet != null) a2300.SetDataModuleEnergySet(o.EnergySet);
			if (o.EnergySetDCM != null) a2300.SetDataModuleEnergySetDCM(o.EnergySetDCM);
			if (o.SummerTime != null) a2300.SetSummerTimeConfig(o.SummerTime);
			if (o.LedControl != null) a2300.SetLedControlConfig(o.LedControl);
			if (o.ModuleGW != null) a2300.SetDataModuleSetupGW(o.ModuleGW);
			if (o.UserExpr != null) a2300.SetDataUserExpression(o.UserExpr);
		}
		/// <summary>
		/// Builds the preview rows for one device by comparing its current configuration with its
		/// backup record, group by group, only for groups that are not null. Each row's Offset
		/// orders the rows: group index times 10000, plus subunit times 1000, plus channel, event
		/// or feeder times 100, plus the offset from the comparer. Example: group index 5, subunit
		/// 2, channel 1 gives 50000 + 2000 + 100 before the comparer's own offset.
		/// </summary>
		private static List<XChangesForA2300> RestoreBackupData_GetChanges(ModbusTcpClient d, List<DataA2300Backup> backup)
		{
			const ushort base2 = 100;
			const ushort base3 = 1000;
			const ushort base4 = 10000;

			var changes = new List<XChangesForA2300>();
			var a2300 = (A2300Device)d;
			// The device is matched by address bytes, the same way RestoreBackupData_SetMethod
			// matches it.
			var addr = IPEndPointEx.ToAddressBytes(d.IpEndpoint);
			var backupItem = backup.FirstOrDefault(f => f.IPAddressBytes.SequenceEqual(addr));
			// A device without a backup record yields exactly one DATA_NOT_FOUND row and no
			// comparisons.
			if (backupItem == null)
			{
				var change = new XChangesForA2300(d.IpEndpoint.Address.ToString(), XChangesForA2300.DATA_NOT_FOUND, null, XChangesForA2300.ERROR_MARK);
				changes.Add(change);
				return changes;
			}

			#region <A2300SetupType.Measurement>
			// Pattern used for the flat groups: load the backup values into a temporary view's
			// Info, diff that against the current device config, then prefix each row name with
			// the group's display name and move its offset into the group's range. The using block
			// disposes the temporary view.
			if (backupItem.Measurement != null)
			{
				var curr = a2300.GetMeasurementConfig();
				using (var v = new ViewA2300MeasurementConfig())
				{
					v.Info.ApplyChanges(backupItem.Measurement);

					var r = v.Info.GetChangesFrom(new[] { curr }).ToList();
					foreach (var f in r)
					{
						f.Name = string.Format("<{0}> {1}", A2300SetupType.Measurement.ToDisplayString(), f.Name);
						f.Offset = A2300SetupType.Measurement.ToIndexValue() * base4 + f.Offset;
					}
					changes.AddRange(r);
				}
			}
			#endregion

			#region <A2300SetupType.Aggregation>
			if (backupItem.Aggregation != null)
			{
				var curr = a2300.GetAggregationConfig();
				using (var v = new ViewA2300AggregationConfig())
				{
					v.Info.ApplyChanges(backupItem.Aggregation);

					var r = v.Info.GetChangesFrom(new[] { curr }).ToList();
					foreach (var f in r)
					{
						f.Name = string.Format("<{0}> {1}", A2300SetupType.Aggregation.ToDisplayString(), f.Name);
						f.Offset = A2300SetupType.Aggregation.ToIndexValue() * base4 + f.Offset;
					}
					changes.AddRange(r);
				}
			}
			#endregion

			#region <A2300SetupType.DIDO>
			if (backupItem.DIDO != null)
			{
				var curr = a2300.GetDIDOConfig();
				using (var v = new ViewA2300DIDOConfig())
				{
					v.Info.ApplyChanges(backupItem.DIDO);

					var r = v.Info.GetChangesFrom(new[] { curr }).ToList();
					foreach (var f in r)
					{
						f.Name = string.Format("<{0}> {1}", A2300SetupType.DIDO.ToDisplayString(), f.Name);
						f.Offset = A2300SetupType.DIDO.ToIndexValue() * base4 + f.Offset;
					}
					changes.AddRange(r);
				}
			}
			#endregion

			#region <A2300SetupType.Ethernet>
			if (backupItem.Ethernet != null)
			{
				// Ethernet is the only flat group that passes an extra parse provider to
				// GetChangesFrom.
				var pvdConvertIp = new ProviderForWatchable();

				var curr = a2300.GetNetworkConfig();
				using (var v = new ViewA2300NetworkConfigV2())
				{
					v.Info.ApplyChanges(backupItem.Ethernet);

					var r = v.Info.GetChangesFrom(new[] { curr }, new IParseProvider[] { pvdConvertIp }).ToList();
					foreach (var f in r)
					{
						f.Name = string.Format("<{0}> {1}", A2300SetupType.Ethernet.ToDisplayString(), f.Name);
						f.Offset = A2300SetupType.Ethernet.ToIndexValue() * base4 + f.Offset;
					}
					changes.AddRange(r);
				}
			}
			#endregion

			#region <A2300SetupType.Serial>
			if (backupItem.Serial != null)
			{
				var curr = a2300.GetSerialConfig();
				using (var v = new ViewA2300SerialConfig())
				{
					v.Info.ApplyChanges(backupItem.Serial);

					var r = v.Info.GetChangesFrom(new[] { curr }).ToList();
					foreach (var f in r)
					{
						f.Name = string.Format("<{0}> {1}", A2300SetupType.Serial.ToDisplayString(), f.Name);
						f.Offset = A2300SetupType.Serial.ToIndexValue() * base4 + f.Offset;
					}
					changes.AddRange(r);
				}
			}
			#endregion

			#region <A2300SetupType.Ntp>
			if (backupItem.Ntp != null)
			{
				var curr = a2300.GetNtpConfig();
				using (var v = new ViewA2300NtpConfig())
				{
					v.Info.ApplyChanges(backupItem.Ntp);

					var r = v.Info.GetChangesFrom(new[] { curr }).ToList();
					foreach (var f in r)
					{
						f.Name = string.Format("<{0}> {1}", A2300SetupType.Ntp.ToDisplayString(), f.Name);
						f.Offset = A2300SetupType.Ntp.ToIndexValue() * base4 + f.Offset;
					}
					changes.AddRange(r);
				}
			}
			#endregion

			#region <A2300SetupType.UI>
			if (backupItem.UI != null)
			{
				var curr = a2300.GetUIConfig();
				using (var v = new ViewA2300UIConfig())
				{
					v.Info.ApplyChanges(backupItem.UI);

					var r = v.Info.GetChangesFrom(new[] { curr }).ToList();
					foreach (var f in r)
					{
						f.Name = string.Format("<{0}> {1}", A2300SetupType.UI.ToDisplayString(), f.Name);
						f.Offset = A2300SetupType.UI.ToIndexValue() * base4 + f.Offset;
					}
					changes.AddRange(r);
				}
			}
			#endregion

			#region <A2300SetupType.General>
			if (backupItem.General != null)
			{
				var curr = a2300.GetGeneralConfig();
				using (var v = new ViewA2300GeneralConfigV3())
				{
					v.Info.ApplyChanges(backupItem.General);

					var r = v.Info.GetChangesFrom(new[] { curr }).ToList();
					foreach (var f in r)
					{
						f.Name = string.Format("<{0}> {1}", A2300SetupType.General.ToDisplayString(), f.Name);
						f.Offset = A2300SetupType.General.ToIndexValue() * base4 + f.Offset;
					}
					changes.AddRange(r);
				}
			}
			#endregion

			#region <A2300SetupType.DipSwell>
			if (backupItem.DipSwell != null)
			{
				var curr = a2300.GetDipSwellConfig();
				using (var v = new ViewA2300DipSwellConfig())
				{
					v.Info.ApplyChanges(backupItem.DipSwell);

					var r = v.Info.GetChangesFrom(new[] { curr }).ToList();
					foreach (var f in r)
					{
						f.Name = string.Format("<{0}> {1}", A2300SetupType.DipSwell.ToDisplayString(), f.Name);
						f.Offset = A2300SetupType.DipSwell.ToIndexValue() * base4 + f.Offset;
					}
					changes.AddRange(r);
				}
			}
			#endregion

			#region <A2300SetupType.Event>
			if (backupItem.Event != null)
			{
				var curr = a2300.GetEventConfig();
				using (var v = new ViewA2300EventConfig())
				{
					v.Info.ApplyChanges(backupItem.Event);

					var r = v.Info.GetChangesFrom(new[] { curr }).ToList();
					foreach (var f in r)
					{
						f.Name = string.Format("<{0}> {1}", A2300SetupType.Event.ToDisplayString(), f.Name);
						f.Offset = A2300SetupType.Event.ToIndexValue() * base4 + f.Offset;
					}
					changes.AddRange(r);
				}
			}
			#endregion

			#region <A2300SetupType.UserEvent>
			// Walks the device's user events and compares each one with the backup event of the
			// same EventNumber. Events found only in the backup are skipped, and a null device
			// list gives no rows.
			if (backupItem.UserEvent != null)
			{
				var curr = a2300.GetDataUserEvent();

				var changes2 = new List<XChangesForA2300>();
				if (curr.Data != null)
				{
					foreach (var curr_x in curr.Data)
					{
						// D3 pads the event number, so event 12 appears as <012>.
						var name = string.Format("<{0}> <{1:D3}>", A2300SetupType.UserEvent.ToDisplayString(), curr_x.EventNumber);

						var back_x = backupItem.UserEvent.Data.FirstOrDefault(f => f.EventNumber == curr_x.EventNumber);
						if (back_x == null) continue;

						// Example: subunit 0 and event 12 give 0 * 1000 + 12 * 100 = 1200 before
						// the group offset is added.
						var changes_x = WatchableExA2300.GetChangesBetween(curr_x, back_x, null, name, curr_x.SubunitID * base3 + curr_x.EventNumber * base2);
						changes2.AddRange(changes_x);
					}
				}
				foreach (var f in changes2) f.Offset = A2300SetupType.UserEvent.ToIndexValue() * base4 + f.Offset;
				changes.AddRange(changes2);
			}
			#endregion

			#region <A2300SetupType.ModuleID>
			// Compares module ID lists by position rather than by id and walks the longer of the
			// two lists, so every slot produces a row even when both sides are equal.
			if (backupItem.ModuleID != null)
			{
				var changes3 = new List<XChangesForA2300>();
				var curr = a2300.GetDataModuleID();

				// count is the larger length: a backup of 3 entries against 2 on the device gives
				// 3 rows, and the third has a null Prev.
				var count = backupItem.ModuleID.Data.Count;
				if (backupItem.ModuleID.Data.Count < curr.Data.Count) count = curr.Data.Count;
				var name = string.Format("<{0}>", A2300SetupType.ModuleID.ToDisplayString());
				for (int i = 0; i < count; i++)
				{
					var back = backupItem.ModuleID.Data.ElementAtOrDefault(i);
					var curr2 = curr.Data.ElementAtOrDefault(i);
					// Each side shows as "[SubunitID] SubunitType", or null when that side has no
					// entry at this index; the offset puts index i at i * 1000 inside the group.
					var change = new XChangesForA2300()
					{
						Name = name,
						Prev = curr2 == null ? null : string.Format("[{0}] {1}", curr2.SubunitID, curr2.SubunitType),
						Curr = back == null ? null : string.Format("[{0}] {1}", back.SubunitID, back.SubunitType),
						Offset = A2300SetupType.ModuleID.ToIndexValue() * base4 + i * base3,
					};
					// Rows whose two sides differ, including a slot present on only one side, are
					// tagged EMPHASIS; equal rows keep no tag.
					if (object.Equals(change.Prev, change.Curr)) { /*Nothing*/ }
					else { change.Tag = XChangesForA2300.EMPHASIS; }
					changes3.Add(change);
				}
				changes.AddRange(changes3);
			}
			#endregion

			#region <A2300SetupType.ModuleSetup>
			// Module setup compares each module kind of the device against the backup entry with
			// the same SubunitID, and also the same ChannelID for channel kinds. Device entries
			// with no backup match are skipped. All rows are collected in changes4 and receive the
			// group offset at the end.
			if (backupItem.Module != null)
			{
				var changes4 = new List<XChangesForA2300>();
				var curr = a2300.GetDataModuleSetup();

				#region (1) Config CT3P
				if (curr.CT3P != null)
				{
					foreach (var src in curr.CT3P)
					{
						if (src == null) continue;
						var dst = backupItem.Module.CT3P.FirstOrDefault(f => f.SubunitID == src.SubunitID); if (dst == null) { continue; }
						// CT3P rows are named by the product type derived from the device's
						// SubunitType; the other kinds use a fixed name.
						var productType = LanvoNix.Modbus.A2300.SubunitTypeTranslater.GetProductType(src.SubunitType);
						var name = string.Format("<{0}>", productType);
						var changes_x = WatchableExA2300.GetChangesBetween(src, dst, src.SubunitID, name, src.SubunitID * base3);
						changes4.AddRange(changes_x);
					}
				}
				#endregion

				#region (2) Config CT1P
				if (curr.CT1P != null)
				{
					foreach (var src in curr.CT1P)
					{
						if (src == null) continue;
						var dst = backupItem.Module.CT1P.FirstOrDefault(f => f.SubunitID == src.SubunitID); if (dst == null) { continue; }
						var name = string.Format("<{0}>", ManagedSubunitType.CT1P);
						var changes_x = WatchableExA2300.GetChangesBetween(src, dst, src.SubunitID, name, src.SubunitID * base3);
						changes4.AddRange(changes_x);
					}
				}
				#endregion

				#region (3) Config CT1P3F
				if (curr.CT1P3F != null)
				{
					foreach (var src in curr.CT1P3F)
					{
						if (src == null) continue;
						var dst = backupItem.Module.CT1P3F.FirstOrDefault(f => f.SubunitID == src.SubunitID); if (dst == null) { continue; }
						var name = string.Format("<{0}>", ManagedSubunitType.CT1P3F);
						var changes_x = WatchableExA2300.GetChangesBetween(src, dst, src.SubunitID, name, src.SubunitID * base3);
						changes4.AddRange(changes_x);
					}
				}
				#endregion

				#region (4) Config IDCChannel
				if (curr.IDCChannel != null)
				{
					foreach (var src in curr.IDCChannel)
					{
						if (src == null) continue;
						var dst = backupItem.Module.IDCChannel.FirstOrDefault(f => f.SubunitID == src.SubunitID && f.ChannelID == src.ChannelID); if (dst == null) { continue; }
						var name = string.Format("<{0}>", ManagedSubunitType.IDC);
						// Channel kinds add ChannelID * 100 to the subunit slot, so subunit 3,
						// channel 2 gives 3200.
						var changes_x = WatchableExA2300.GetChangesBetween(src, dst, src.SubunitID, name, src.SubunitID * base3 + src.ChannelID * base2);
						changes4.AddRange(changes_x);
					}
				}
				#endregion

				#region (5) Config VDCChannel
				if (curr.VDCChannel != null)
				{
					foreach (var src in curr.VDCChannel)
					{
						if (src == null) continue;
						var dst = backupItem.Module.VDCChannel.FirstOrDefault(f => f.SubunitID == src.SubunitID && f.ChannelID == src.ChannelID); if (dst == null) { continue; }
						var name = string.Format("<{0}>", ManagedSubunitType.VDC);
						var changes_x = WatchableExA2300.GetChangesBetween(src, dst, src.SubunitID, name, src.SubunitID * base3 + src.ChannelID * base2);
						changes4.AddRange(changes_x);
					}
				}
				#endregion

				#region (6) Config DOChannel
				if (curr.DOChannel != null)
				{
					foreach (var src in curr.DOChannel)
					{
						if (src == null) continue;
						var dst = backupItem.Module.DOChannel.FirstOrDefault(f => f.SubunitID == src.SubunitID && f.ChannelID == src.ChannelID); if (dst == null) { continue; }
						var name = string.Format("<{0}>", ManagedSubunitType.DO);
						var changes_x = WatchableExA2300.GetChangesBetween(src, dst, src.SubunitID, name, src.SubunitID * base3 + src.ChannelID * base2);
						changes4.AddRange(changes_x);
					}
				}
				#endregion

				#region (7) Config SM
				if (curr.SM != null)
				{
					foreach (var src in curr.SM)
					{
						if (src == null) continue;
						var dst = backupItem.Module.SM.FirstOrDefault(f => f.SubunitID == src.SubunitID); if (dst == null) { continue; }
						var name = string.Format("<{0}>", ManagedSubunitType.SMOKE);
						var changes_x = WatchableExA2300.GetChangesBetween(src, dst, src.SubunitID, name, src.SubunitID * base3);
						changes4.AddRange(changes_x);
					}
				}
				#endregion

				#region (8) Config GAS
				if (curr.GAS != null)
				{
					foreach (var src in curr.GAS)
					{
						if (src == null) continue;
						var dst = backupItem.Module.GAS.FirstOrDefault(f => f.SubunitID == src.SubunitID); if (dst == null) { continue; }
						var name = string.Format("<{0}>", ManagedSubunitType.GAS);
						var changes_x = WatchableExA2300.GetChangesBetween(src, dst, src.SubunitID, name, src.SubunitID * base3);
						changes4.AddRange(changes_x);
					}
				}
				#endregion

				#region (9) Config TEMP
				if (curr.TEMP != null)
				{
					foreach (var src in curr.TEMP)
					{
						if (src == null) continue;
						var dst = backupItem.Module.TEMP.FirstOrDefault(f => f.SubunitID == src.SubunitID); if (dst == null) { continue; }
						var name = string.Format("<{0}>", ManagedSubunitType.TEMP);
						var changes_x = WatchableExA2300.GetChangesBetween(src, dst, src.SubunitID, name, src.SubunitID * base3);
						changes4.AddRange(changes_x);
					}
				}
				#endregion

				#region (10) Config TEMP2
				if (curr.TEMPV2 != null)
				{
					foreach (var src in curr.TEMPV2)
					{
						if (src == null) continue;
						var dst = backupItem.Module.TEMPV2.FirstOrDefault(f => f.SubunitID == src.SubunitID); if (dst == null) { continue; }
						var name = string.Format("<{0}>", LanvoNix.Modbus.A2300.EnumsA2300Extensions.ToDisplayString(ManagedSubunitType.TEMPV2));
						// TEMPV2 compares the module with the BrowsableAttribute ignore option,
						// then compares its event thresholds separately below.
						var changes_x = WatchableExA2300.GetChangesBetween(src, dst, src.SubunitID, name, src.SubunitID * base3, providers: null, IgnoreComparisonType.BrowsableAttribute);
						changes4.AddRange(changes_x);
						try
						{
							// Any exception while reading or comparing thresholds is caught and
							// dropped; rows already added for this module, including the module
							// rows above, stay in the list.
							var eventThrs = src.GetEventThreshold();
							var eventThrs_rhs = dst.GetEventThreshold();
							foreach (var x in eventThrs)
							{
								if (x == null) continue;
								// Thresholds are paired by TsenID; a threshold with no partner in
								// the backup is skipped.
								var x_rhs = eventThrs_rhs.FirstOrDefault(f => f.TsenID == x.TsenID); if (x_rhs == null) continue;
								var hook_x = string.Format("<{0}, {1} Event>", ManagedSubunitType.TEMPV2, SelectionTEMPV2Ex.ToDisplayString(x.TsenID));
								// Each threshold takes the slot TsenID * 100 inside the module's
								// subunit range.
								var base_x = src.SubunitID * base3 + (ushort)x.TsenID * base2;
								var changes_x2 = WatchableExA2300.GetChangesBetween(x, x_rhs, src.SubunitID, hook_x, base_x);
								changes4.AddRange(changes_x2);
							}
							// The diff event is compared only when both sides have one, and it is
							// placed in the fixed slot 7 * 100 inside the subunit range.
							if (src.EventDiff != null && dst.EventDiff != null)
							{
								var curr_x = src.EventDiff;
								var back_x = dst.EventDiff;
								var hook_x = string.Format("<{0}, Diff Event>", ManagedSubunitType.TEMPV2);
								var base_x = src.SubunitID * base3 + 7 * base2;
								var changes_x3 = WatchableExA2300.GetChangesBetween(curr_x, back_x, src.SubunitID, hook_x, base_x);
								changes4.AddRange(changes_x3);
							}
						}
						catch { }
					}
				}
				#endregion

				#region (11) Config DCM
				if (curr.DCM_New != null)
				{
					foreach (var src in curr.DCM_New)
					{
						if (src == null) continue;
						var dst = backupItem.Module.DCM_New.FirstOrDefault(f => f.SubunitID == src.SubunitID); if (dst == null) { continue; }

						var name = string.Format("<{0}>", ManagedSubunitType.DCM);
						// DCM uses both the BrowsableAttribute and NoSetterProperty ignore
						// options; its event settings are compared separately below.
						var backup1 = WatchableExA2300.GetChangesBetween(src, dst, src.SubunitID, name, src.SubunitID * base3, providers: null, IgnoreComparisonType.BrowsableAttribute | IgnoreComparisonType.NoSetterProperty);
						changes4.AddRange(backup1);
						try
						{
							// Event settings are compared only when both sides have a list; each
							// one is paired by ChannelID and Category and placed at its channel
							// slot.
							if (src.ConfigEvents != null && dst.ConfigEvents != null)
							{
								foreach (var x in src.ConfigEvents)
								{
									if (x == null) continue;
									var x_rhs = dst.ConfigEvents.FirstOrDefault(f => f.ChannelID == x.ChannelID && f.Category == x.Category); if (x_rhs == null) continue;
									var hook_x = string.Format("<{0}, Chnl {1}>", ManagedSubunitType.DCM, x.ChannelID);
									var base_x = src.SubunitID * base3 + x.ChannelID * base2;
									var changes_x = WatchableExA2300.GetChangesBetween(x, x_rhs, src.SubunitID, hook_x, base_x);
									changes4.AddRange(changes_x);
								}
							}
						}
						catch { }
					}
				}
				#endregion

				// The group offset is added only after every module kind has been collected, so
				// each sub-offset above stays below 10000.
				foreach (var f in changes4) f.Offset = A2300SetupType.ModuleSetup.ToIndexValue() * base4 + f.Offset;
				changes.AddRange(changes4);
			}
			#endregion

			#region <A2300SetupType.EnergySet>
			// Energy settings pair device and backup entries by SubunitID and FeederID, with the
			// feeder taking the slot FeederID * 100.
			if (backupItem.EnergySet != null)
			{
				var changes5 = new List<XChangesForA2300>();
				var curr = a2300.GetDataModuleEnergySet();

				if (curr.Data != null)
				{
					foreach (var curr_x in curr.Data)
					{
						var name = string.Format("<{0}>", A2300SetupType.EnergySet.ToDisplayString());
						// The first feeder keeps the plain group name; other feeders append their
						// display string.
						if (curr_x.FeederID != FeederType.First) name = name + " " + curr_x.FeederID.ToDisplayString();

						var back_x = backupItem.EnergySet.Data.FirstOrDefault(f => f.SubunitID == curr_x.SubunitID && f.FeederID == curr_x.FeederID); if (back_x == null) { continue; }
						var changes_x = WatchableExA2300.GetChangesBetween(curr_x, back_x, curr_x.SubunitID, name, curr_x.SubunitID * base3 + (ushort)curr_x.FeederID * base2);
						changes5.AddRange(changes_x);
					}
				}
				foreach (var f in changes5) f.Offset = A2300SetupType.EnergySet.ToIndexValue() * base4 + f.Offset;
				changes.AddRange(changes5);
			}
			#endregion

			#region <A2300SetupType.EnergySetDCM>
			// DCM energy settings pair entries by SubunitID alone and use only the subunit slot.
			if (backupItem.EnergySetDCM != null)
			{
				var changes6 = new List<XChangesForA2300>();
				var curr = a2300.GetDataModuleEnergySetDCM();
				if (curr.Data != null)
				{
					foreach (var curr_x in curr.Data)
					{
						var name = string.Format("<{0}>", A2300SetupType.EnergySetDCM.ToDisplayString());
						var back_x = backupItem.EnergySetDCM.Data.FirstOrDefault(f => f.SubunitID == curr_x.SubunitID); if (back_x == null) { continue; }
						var changes_x = WatchableExA2300.GetChangesBetween(curr_x, back_x, curr_x.SubunitID, name, curr_x.SubunitID * base3);
						changes6.AddRange(changes_x);
					}
				}

				foreach (var f in changes6) f.Offset = A2300SetupType.EnergySetDCM.ToIndexValue() * base4 + f.Offset;
				changes.AddRange(changes6);
			}
			#endregion

			#region <A2300SetupType.SummerTime>
			if (backupItem.SummerTime != null)
			{
				var curr = a2300.GetSummerTimeConfig();
				using (var v = new ViewA2300SummerTimeConfig())
				{
					v.Info.ApplyChanges(backupItem.SummerTime);

					var r = v.Info.GetChangesFrom(new[] { curr }).ToList();
					foreach (var f in r)
					{
						f.Name = string.Format("<{0}> {1}", A2300SetupType.SummerTime.ToDisplayString(), f.Name);
						f.Offset = A2300SetupType.SummerTime.ToIndexValue() * base4 + f.Offset;
					}
					changes.AddRange(r);
				}
			}
			#endregion

			#region <A2300SetupType.LedControl>
			if (backupItem.LedControl != null)
			{
				var curr = a2300.GetLedControlConfig();
				using (var v = new ViewA2300LedControlConfig())
				{
					v.Info.ApplyChanges(backupItem.LedControl);

					var r = v.Info.GetChangesFrom(new[] { curr }).ToList();
					foreach (var f in r)
					{
						f.Name = string.Format("<{0}> {1}", A2300SetupType.LedControl.ToDisplayString(), f.Name);
						f.Offset = A2300SetupType.LedControl.ToIndexValue() * base4 + f.Offset;
					}
					changes.AddRange(r);
				}
			}
			#endregion

			#region <A2300SetupType.ModuleSetupGW>
			// Gateway modules and gateway channels share one name and one group range; channels
			// are also matched by ChannelID and take the slot ChannelID * 100.
			if (backupItem.ModuleGW != null)
			{
				var changes7 = new List<XChangesForA2300>();
				var curr = a2300.GetDataModuleSetupGW();
				if (curr.GW != null)
				{
					foreach (var src in curr.GW)
					{
						if (src == null) continue;
						var dst = backupItem.ModuleGW.GW.FirstOrDefault(f => f.SubunitID == src.SubunitID); if (dst == null) { continue; }
						var name = string.Format("<{0}>", ManagedSubunitType.GW);
						var changes_x = WatchableExA2300.GetChangesBetween(src, dst, src.SubunitID, name, src.SubunitID * base3);
						changes7.AddRange(changes_x);
					}
				}
				if (curr.GWChannel != null)
				{
					foreach (var src in curr.GWChannel)
					{
						if (src == null) continue;
						var dst = backupItem.ModuleGW.GWChannel.FirstOrDefault(f => f.SubunitID == src.SubunitID && f.ChannelID == src.ChannelID); if (dst == null) { continue; }
						var name = string.Format("<{0}>", ManagedSubunitType.GW);
						var changes_x = WatchableExA2300.GetChangesBetween(src, dst, src.SubunitID, name, src.SubunitID * base3 + src.ChannelID * base2);
						changes7.AddRange(changes_x);
					}
				}
				foreach (var f in changes7)
				{
					f.Offset = A2300SetupType.ModuleSetupGW.ToIndexValue() * base4 + f.Offset;
				}
				changes.AddRange(changes7);
			}
			#endregion

			#region <A2300SetupType.UserExpression>
			// User expressions pair entries by Index, pass no subunit id, and use Index * 100 as
			// their slot; expressions found only in the backup are skipped.
			if (backupItem.UserExpr != null)
			{
				var changes2 = new List<XChangesForA2300>();
				var curr = a2300.GetDataUserExpression();
				if (curr.Data != null)
				{
					foreach (var curr_x in curr.Data)
					{
						// D2 pads the index, so expression 7 appears as <07>.
						var name = string.Format("<{0}> <{1:D2}>", A2300SetupType.UserExpression.ToDisplayString(), curr_x.Index);

						var back_x = backupItem.UserExpr.Data.FirstOrDefault(f => f.Index == curr_x.Index);
						if (back_x == null) continue;

						var changes_x = WatchableExA2300.GetChangesBetween(curr_x, back_x, null, name, curr_x.Index * base2, providers: null, IgnoreComparisonType.BrowsableAttribute);
						changes2.AddRange(changes_x);
					}
				}
				foreach (var f in changes2)
				{
					f.Offset = A2300SetupType.UserExpression.ToIndexValue() * base4 + f.Offset;
				}
				changes.AddRange(changes2);
			}
			#endregion

			// Rows appear group by group in the order of the sections above; the Offset values are
			// what place each row within its group.
			return changes;
		}

		/// <summary>
		/// Disposes the designer container when one exists, then the base control, which also
		/// disposes the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the child controls. ubClose and the spinner start hidden, and the
		/// three bottom buttons are wired to their click handlers, with the Refresh button calling
		/// usReset_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.sfd = new System.Windows.Forms.SaveFileDialog();
			this.ofd = new System.Windows.Forms.OpenFileDialog();
			this.usRight = new LanvoNix.Presentation.UserSideDock();
			this.usLeft = new LanvoNix.Presentation.UserSideDock();
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
			this.userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userTextBox9 = new LanvoNix.Presentation.UserTextBox();
			this.userTextBox6 = new LanvoNix.Presentation.UserTextBox();
			this.userTextBox5 = new LanvoNix.Presentation.UserTextBox();
			this.userTextBox4 = new LanvoNix.Presentation.UserTextBox();
			this.userShape9 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape6 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape5 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape4 = new LanvoNix.Presentation.UserLabelUnderline();
			this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
			this.userLoading = new LanvoNix.Presentation.UserLoading();
			this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
			this.utbReset = new LanvoNix.Presentation.UserButtonTrail();
			this.utbBackup = new LanvoNix.Presentation.UserButtonTrail();
			this.utbRestore = new LanvoNix.Presentation.UserButtonTrail();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// usRight
			// 
			this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usRight.Location = new System.Drawing.Point(260, 24);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(10, 137);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(10, 137);
			this.usLeft.TabIndex = 2;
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
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Visible = false;
			this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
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
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Data Backup";
			// 
			// usCurrIPAddr
			// 
			this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
			this.usCurrIPAddr.DefaultText = "";
			this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usCurrIPAddr.ForeColor = System.Drawing.SystemColors.GrayText;
			this.usCurrIPAddr.Location = new System.Drawing.Point(142, 30);
			this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usCurrIPAddr.Name = "usCurrIPAddr";
			this.usCurrIPAddr.ReadOnly = true;
			this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
			this.usCurrIPAddr.Size = new System.Drawing.Size(115, 23);
			this.usCurrIPAddr.TabIndex = 5;
			// 
			// userShape3
			// 
			this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.userShape3.Location = new System.Drawing.Point(13, 30);
			this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new System.Drawing.Point(1, 0);
			this.userShape3.Size = new System.Drawing.Size(123, 23);
			this.userShape3.TabIndex = 4;
			this.userShape3.Text = "IP Address";
			// 
			// userTextBox9
			// 
			this.userTextBox9.BackColor = System.Drawing.SystemColors.Window;
			this.userTextBox9.DefaultText = "";
			this.userTextBox9.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.userTextBox9.ForeColor = System.Drawing.SystemColors.GrayText;
			this.userTextBox9.Location = new System.Drawing.Point(142, 130);
			this.userTextBox9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBox9.Name = "userTextBox9";
			this.userTextBox9.ReadOnly = true;
			this.userTextBox9.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
			this.userTextBox9.Size = new System.Drawing.Size(115, 23);
			this.userTextBox9.TabIndex = 13;
			// 
			// userTextBox6
			// 
			this.userTextBox6.BackColor = System.Drawing.SystemColors.Window;
			this.userTextBox6.DefaultText = "";
			this.userTextBox6.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.userTextBox6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.userTextBox6.Location = new System.Drawing.Point(142, 105);
			this.userTextBox6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBox6.Name = "userTextBox6";
			this.userTextBox6.ReadOnly = true;
			this.userTextBox6.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
			this.userTextBox6.Size = new System.Drawing.Size(115, 23);
			this.userTextBox6.TabIndex = 11;
			// 
			// userTextBox5
			// 
			this.userTextBox5.BackColor = System.Drawing.SystemColors.Window;
			this.userTextBox5.DefaultText = "";
			this.userTextBox5.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.userTextBox5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.userTextBox5.Location = new System.Drawing.Point(142, 80);
			this.userTextBox5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBox5.Name = "userTextBox5";
			this.userTextBox5.ReadOnly = true;
			this.userTextBox5.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
			this.userTextBox5.Size = new System.Drawing.Size(115, 23);
			this.userTextBox5.TabIndex = 9;
			// 
			// userTextBox4
			// 
			this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
			this.userTextBox4.DefaultText = "";
			this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.userTextBox4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.userTextBox4.Location = new System.Drawing.Point(142, 55);
			this.userTextBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBox4.Name = "userTextBox4";
			this.userTextBox4.ReadOnly = true;
			this.userTextBox4.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
			this.userTextBox4.Size = new System.Drawing.Size(115, 23);
			this.userTextBox4.TabIndex = 7;
			// 
			// userShape9
			// 
			this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape9.AllowNarrowSetWidth = true;
			this.userShape9.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape9.ForeColor = System.Drawing.SystemColors.GrayText;
			this.userShape9.Location = new System.Drawing.Point(13, 130);
			this.userShape9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape9.Name = "userShape9";
			this.userShape9.Offset = new System.Drawing.Point(1, 0);
			this.userShape9.Size = new System.Drawing.Size(123, 23);
			this.userShape9.TabIndex = 12;
			this.userShape9.Text = "Kernel Version";
			// 
			// userShape6
			// 
			this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape6.AllowNarrowSetWidth = true;
			this.userShape6.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.userShape6.Location = new System.Drawing.Point(13, 105);
			this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape6.Name = "userShape6";
			this.userShape6.Offset = new System.Drawing.Point(1, 0);
			this.userShape6.Size = new System.Drawing.Size(123, 23);
			this.userShape6.TabIndex = 10;
			this.userShape6.Text = "Firmware Version";
			// 
			// userShape5
			// 
			this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape5.AllowNarrowSetWidth = true;
			this.userShape5.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.userShape5.Location = new System.Drawing.Point(13, 80);
			this.userShape5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape5.Name = "userShape5";
			this.userShape5.Offset = new System.Drawing.Point(1, 0);
			this.userShape5.Size = new System.Drawing.Size(123, 23);
			this.userShape5.TabIndex = 8;
			this.userShape5.Text = "Application Version";
			// 
			// userShape4
			// 
			this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape4.AllowNarrowSetWidth = true;
			this.userShape4.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.userShape4.Location = new System.Drawing.Point(13, 55);
			this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape4.Name = "userShape4";
			this.userShape4.Offset = new System.Drawing.Point(1, 0);
			this.userShape4.Size = new System.Drawing.Size(123, 23);
			this.userShape4.TabIndex = 6;
			this.userShape4.Text = "Hardware Version";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Controls.Add(this.utbReset);
			this.pBottom.Controls.Add(this.utbBackup);
			this.pBottom.Controls.Add(this.utbRestore);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 161);
			this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
			this.pBottom.Size = new System.Drawing.Size(270, 48);
			this.pBottom.TabIndex = 14;
			// 
			// userLoading
			// 
			this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.userLoading.ForeColor = System.Drawing.Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new System.Drawing.Point(164, 7);
			this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.Size = new System.Drawing.Size(25, 22);
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			this.userLoading.TabIndex = 0;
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
			this.usBottom.TabIndex = 4;
			// 
			// utbReset
			// 
			this.utbReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.utbReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.utbReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.utbReset.Image = null;
			this.utbReset.ImagePadding = new System.Windows.Forms.Padding(0);
			this.utbReset.Location = new System.Drawing.Point(192, 7);
			this.utbReset.Name = "utbReset";
			this.utbReset.Size = new System.Drawing.Size(65, 22);
			this.utbReset.TabIndex = 1;
			this.utbReset.Text = "Refresh";
			this.utbReset.Click += new System.EventHandler(this.usReset_Click);
			// 
			// utbBackup
			// 
			this.utbBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.utbBackup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.utbBackup.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.utbBackup.Image = null;
			this.utbBackup.ImagePadding = new System.Windows.Forms.Padding(0);
			this.utbBackup.Location = new System.Drawing.Point(13, 7);
			this.utbBackup.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.utbBackup.Name = "utbBackup";
			this.utbBackup.Size = new System.Drawing.Size(55, 22);
			this.utbBackup.TabIndex = 2;
			this.utbBackup.Text = "Backup";
			this.utbBackup.Click += new System.EventHandler(this.utbBackup_Click);
			// 
			// utbRestore
			// 
			this.utbRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.utbRestore.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.utbRestore.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.utbRestore.Image = null;
			this.utbRestore.ImagePadding = new System.Windows.Forms.Padding(0);
			this.utbRestore.Location = new System.Drawing.Point(71, 7);
			this.utbRestore.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.utbRestore.Name = "utbRestore";
			this.utbRestore.Size = new System.Drawing.Size(55, 22);
			this.utbRestore.TabIndex = 3;
			this.utbRestore.Text = "Restore";
			this.utbRestore.Click += new System.EventHandler(this.utbRestore_Click);
			// 
			// ViewA2300DataBackup2
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.usCurrIPAddr);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.userTextBox9);
			this.Controls.Add(this.userTextBox6);
			this.Controls.Add(this.userTextBox5);
			this.Controls.Add(this.userTextBox4);
			this.Controls.Add(this.userShape9);
			this.Controls.Add(this.userShape6);
			this.Controls.Add(this.userShape5);
			this.Controls.Add(this.userShape4);
			this.Controls.Add(this.pBottom);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "ViewA2300DataBackup2";
			this.Size = new System.Drawing.Size(270, 209);
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
