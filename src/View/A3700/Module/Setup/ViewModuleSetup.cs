/*
 * A user control that lists the I/O modules of one device address as editor controls, each paired
 * with a small summary button in a minimized strip above them. AssignMany sets the address and
 * clears both panels. RefreshMany reads the whole module setup list, reuses or creates editors,
 * orders them by module ID and disposes any that are no longer matched. Editors call back into
 * ApplyModuleData and RefreshModuleData. Apply compares the edited setup with a fresh read from
 * the device, writes it, and on success raises OnReporting and re-reads that module. All three
 * share _lastIPAddress, _count and _syncObject, and RefreshMany also uses _isRunning.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Drawing;

using LanvoNix.View.Parsers;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Modbus.A3700;
using LanvoNix.Util;
using LanvoNix.Modbus.Shared;

namespace LanvoNix.View.A3700.Module.Setup
{
	[ToolboxItem(false)]
	public partial class ViewModuleSetup : UserControl, IPollable, IReporter<SharedTypeA3700>
	{
		/// <summary>
		/// Shown by ApplyModuleData when the write batch reports failures; answering Yes runs the
		/// whole apply again with the same module data.
		/// </summary>
		public static readonly string MESSAGE_RETRY = "Unable to apply changes from the device.\r\nAre you sure you want to retry this operation?";
		public static readonly string CAPTION_RETRY = "Retry : Apply Changes";

		/// <summary>
		/// Setting this also shows or hides ubClose, so the close button is visible exactly when
		/// the flag is true.
		/// </summary>
		public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }

		// for modbus
		public event EventHandler<SharedChangedArgs<SharedTypeA3700>> OnReporting;

		// informations
		private int _count = 0;
		/// <summary>
		/// Taken around the start sequence of each refresh and apply call and around closing, so
		/// these sequences do not interleave when they start.
		/// </summary>
		private object _syncObject = new object();

		/// <summary>
		/// Empty until AssignMany runs, then always a one-element list. Every WatchableExA3700 call
		/// in this control receives it as the list of addresses to talk to.
		/// </summary>
		protected List<string> _lastIPAddress = new List<string>();

		// creating and applying controls
		private Comparer _comparer = new Comparer();

		/// <summary>
		/// Set when RefreshMany starts and cleared only in the finally of its completion callback.
		/// A RefreshMany call made in between returns without doing anything.
		/// </summary>
		private bool _isRunning = false;
		private bool _isUserDisposable = false;

		public ViewModuleSetup()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only singleAddress is used; addressList is ignored. If the address equals the current
		/// one it returns false and touches nothing. Otherwise it stores the address, shows it, and
		/// disposes every summary button and editor so that the next RefreshMany builds fresh
		/// controls. Disposing a child removes it from its parent's Controls, which is why the
		/// loops can keep taking index 0 until the count reaches 0.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			// The address is compared as a one-element sequence, so a null address is also a
			// value: assigning null twice returns false the second time.
			if (new[] { singleAddress }.SequenceEqual(_lastIPAddress)) return false;
			_lastIPAddress = new[] { singleAddress }.ToList();

			// FirstOrDefault is null only when the stored address itself is null, and the ?? turns
			// that case into empty text.
			utbCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

			while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[0].Dispose();
			while (flpModules.Controls.Count > 0) flpModules.Controls[0].Dispose();

			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{
		}

		/// <summary>
		/// Reads the full module setup from the current address and makes both panels match it.
		/// act_Pre disables Refresh before the read. act_Post re-enables it and clears _isRunning
		/// in its finally block, so every completion path releases the guard, including an empty
		/// result, a missing device and an exception.
		/// </summary>
		public void RefreshMany()
		{
			// Run through Task.RunSynchronously, so the button is already disabled on the calling
			// thread before RefreshManually is called.
			Action act_Pre = new Action
			(
				() =>
				{
					usReset.Enabled = false;
				}
			);

			// Receives the elapsed time and the results read for the addresses in _lastIPAddress;
			// only the first entry is used.
			Action<TimeSpan, List<SetupModuleData>> act_Post = new Action<TimeSpan, List<SetupModuleData>>
			(
				(TimeSpan ts, List<SetupModuleData> list) =>
				{
					// Set only when the first entry is null. In that case the finally block leaves
					// the previous status text in place, although _count still increases.
					bool isNoDevice = false;
					try
					{
						// With no results, every editor and summary button is disposed. The status
						// line is still written in finally.
						if (list.Count <= 0)
						{
							while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[0].Dispose();
							while (flpModules.Controls.Count > 0) flpModules.Controls[0].Dispose();
							return;
						}

						SetupModuleData src = list.ElementAtOrDefault(0);
						if (src == null)
						{
							isNoDevice = true;
							return;
						}

						// listDone records each editor, summary button and module ID claimed in
						// this pass. It starts empty; the dummy tuple only gives
						// Enumerable.Repeat, with a count of 0, its element type.
						Tuple<Control, Control, ushort> dummyTuple = new Tuple<Control, Control, ushort>(null, null, 0);
						List<Tuple<Control, Control, ushort>> listDone = Enumerable.Repeat(dummyTuple, 0).ToList();

						// Null modules are dropped and the rest are sorted by ModuleID, so the
						// loop index x becomes the display position. Example: IDs 3, 1, 2 become
						// 1, 2, 3, and module 1 goes to index 0 in both panels.
						List<SetupModule> listSub = src.Modules.Where(f => f != null).OrderBy(f => f.ModuleID).ToList();
						for (int x = 0; x < listSub.Count; x++)
						{
							SetupModule sub = listSub.ElementAtOrDefault(x);
							// INVALID modules get no control and are not added to listDone.
							if (sub.ModuleType == ModuleTypeInfo.INVALID) continue;

							InfoModuleSetup info = new InfoModuleSetup(sub.ModuleType, sub.ModuleID);
							// Reuses the first existing editor of the same module type that is not
							// yet claimed in this pass. The ModuleID does not need to match. The
							// claimed check goes through _comparer, which compares both ModuleID
							// and ModuleType.
							IModuleSetup ctrlOld = flpModules.Controls.OfType<IModuleSetup>()
								.Where(f => f.ModuleType == sub.ModuleType)
								.Where(f => !listDone.Select(g => g.Item1).OfType<IModuleSetup>().Contains(f, _comparer))
								.FirstOrDefault();
							Control ubsNew;

							if (ctrlOld == null)
							{
								// Module types for which no control is created, or whose control
								// does not implement IModuleSetup, are skipped. After this check
								// the editor's apply and refresh hooks are pointed at this view's
								// methods, so the editor's requests come back here.
								Control ctrl = IModuleSetupEx.CreateControl(sub);
								if (ctrl == null || !(ctrl is IModuleSetup)) continue;
								((IModuleSetup)ctrl).ApplyModuleData = ApplyModuleData;
								((IModuleSetup)ctrl).RefreshModuleData = RefreshModuleData;

								// The summary button starts hidden, so a new module first appears
								// as a full editor.
								ubsNew = CreateSummaryControlFrom(info);

								flpModules.Controls.Add(ctrl);
								flpMinimized.Controls.Add(ubsNew);

								// The editor and its summary button point to each other through
								// Tag, and both use common_VisibleChanged. Hiding one of them
								// shows the other.
								ctrl.Tag = ubsNew;
								ctrl.VisibleChanged += common_VisibleChanged;

								ubsNew.Tag = ctrl;
								ubsNew.VisibleChanged += common_VisibleChanged;

								ctrlOld = (IModuleSetup)ctrl;
							}
							else
							{					
								// For a reused editor the summary button comes from its Tag, and
								// its caption is rebuilt from the new module info.
								Control oldAsCtrl = (Control)ctrlOld;
								if (oldAsCtrl == null) continue;
								ubsNew = oldAsCtrl.Tag as Control;
								if (ubsNew != null) ubsNew.Text = info.ToString();
							}

							// Loads the module's current values into the editor, whether it is new
							// or reused.
							ctrlOld.RefreshData(sub);
							// Putting both controls at index x keeps the editor rows and the
							// summary buttons in the same order as listSub.
							flpModules.Controls.SetChildIndex((Control)ctrlOld, x);
							flpMinimized.Controls.SetChildIndex(ubsNew, x);

							listDone.Add(new Tuple<Control, Control, ushort>((Control)ctrlOld, ubsNew, ctrlOld.ModuleID));
						}

						// Every summary button not claimed in this pass is collected first with
						// ToList, then removed and disposed. Removing controls while enumerating
						// Controls directly would change the collection being enumerated. Except
						// ignores the order of its second sequence, so the Reverse has no effect
						// on the result.
						List<Control> listSummaryDelete
							= flpMinimized.Controls.OfType<Control>()
							.Except(listDone.Select(f => f.Item2).Reverse().OfType<Control>())
							.ToList();

						foreach (Control temp in listSummaryDelete)
						{
							flpMinimized.Controls.Remove(temp);
							temp.Dispose();
						}
						
						// Editors not matched to any module read in this pass, including those of
						// modules that have disappeared, are removed and disposed the same way.
						List<Control> listControlDelete
							= flpModules.Controls.OfType<Control>()
							.Except(listDone.Select(f => f.Item1).Reverse().OfType<Control>())
							.ToList();

						foreach (Control temp in listControlDelete)
						{
							flpModules.Controls.Remove(temp);
							temp.Dispose();
						}
					}
					catch { throw; }
					finally
					{
						// _count counts finished refreshes, not successful ones. The status shows
						// that count, the current time as HH:mm:ss and the elapsed milliseconds
						// rounded to a whole number; for example, 123.6 ms shows as 124.
						_count++;
						if (!isNoDevice) usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
						usReset.Enabled = true;
						_isRunning = false;
					}
				}
			);

			// A refresh that is already in progress turns this call into a no-op until act_Post's
			// finally runs.
			if (_isRunning) return;
			lock (_syncObject)
			{
				_isRunning = true;

				Task tpre = new Task(act_Pre);
				tpre.RunSynchronously();

				WatchableExA3700.RefreshManually<SetupModuleData>
				(
					_lastIPAddress,
					GetLambda,
					act_Post,
					true
				);
			}
		}

		/// <summary>
		/// Called by an editor with its edited module setup. ApplyChangesManually gets the change
		/// list from GetChangesLambda and writes the data through SetLambdaForModule. The
		/// completion callback always restores the buttons and updates the status line. Unlike
		/// RefreshMany, this method neither checks nor sets _isRunning.
		/// </summary>
		private void ApplyModuleData(SetupModule data)
		{
			Action act_Pre = new Action
			(
				() =>
				{
					usReset.Enabled = false;
					userLoading.Visible = true;
				}
			);

			WatchableExA3700.OnCompleteDelegate act_Post = new WatchableExA3700.OnCompleteDelegate
			(
				(TimeSpan ts, XBatchResult result, bool isChanged) =>
				{
					// The prefix ++ means the status shows the new count. The module ID and type
					// are appended as "Apply (ID, Type)".
					usBottom.Text = string.Format("Apply ({3}, {4}) | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds, data.ModuleID, data.ModuleType);
					usReset.Enabled = true;
					userLoading.Visible = false;

					// When isChanged is false the callback stops here, with no retry prompt, no
					// report and no re-read.
					if (!isChanged) return;
					if (result.Fail.Count > 0)
					{
						// Yes calls this method again with the same data. No and Cancel both just
						// end the apply.
						DialogResult ret2 = MessageBox2.Show(MESSAGE_RETRY, CAPTION_RETRY, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);
						if (ret2 == DialogResult.Yes) ApplyModuleData(data);
					}
					else
					{
						// Subscribers receive the ModuleSetup category together with the
						// successful entries of the batch.
						if (OnReporting != null) OnReporting(this, new SharedChangedArgs<SharedTypeA3700>(SharedTypeA3700.ModuleSetup, result.Successful));

						// The editor is found by ID and type now, and this reference is the one
						// the re-read callback uses.
						IModuleSetup ctrl = flpModules.Controls.OfType<IModuleSetup>().Where(f => f.ModuleID == data.ModuleID && f.ModuleType == data.ModuleType).FirstOrDefault();
						// Re-reads only the applied module through GetLambdaForModule and passes
						// the first result to the editor; that result is null if the read returned
						// nothing.
						WatchableExA3700.RefreshManually<SetupModule>
						(
							_lastIPAddress,
							(d) => GetLambdaForModule(d, data.ModuleID, data.ModuleType),
							(tts, dd) => ctrl.RefreshData(dd.ElementAtOrDefault(0)),
							false
						);
					}
				}
			);

			lock (_syncObject)
			{
				Task tpre = new Task(act_Pre);
				tpre.RunSynchronously();

				WatchableExA3700.ApplyChangesManually
				(
					_lastIPAddress,
					(d, providers) => GetChangesLambda(d, providers, data),
					(d) => SetLambdaForModule(d, data),
					false,
					act_Post
				);
			}
		}

		/// <summary>
		/// Called by editors to re-read one module. useDisplay decides whether the buttons, the
		/// spinner and the status line are touched. When it is false the editor is updated silently
		/// and _count does not change.
		/// </summary>
		private void RefreshModuleData(ushort moduleID, ModuleTypeInfo moduleType, bool useDisplay)
		{
			Action act_Pre = new Action
			(
				() =>
				{
					if (useDisplay)
					{
						usReset.Enabled = false;
						userLoading.Visible = true;
					}
				}
			);

			Action<TimeSpan, List<SetupModule>> act_Post = new Action<TimeSpan, List<SetupModule>>
			(
				(TimeSpan ts, List<SetupModule> list) =>
				{
					var data = list.ElementAtOrDefault(0);
					try
					{
						// When nothing was read, no editor is updated. The finally block still
						// runs, and with useDisplay the status shows ID 0 and ModuleTypeInfo.None.
						if (data == null) return;

						// The editor is looked up when the result arrives, so an editor that a
						// full refresh has removed in the meantime is simply not found.
						IModuleSetup ctrl = flpModules.Controls.OfType<IModuleSetup>().Where(f => f.ModuleID == data.ModuleID && f.ModuleType == data.ModuleType).FirstOrDefault();
						if (ctrl != null) ctrl.RefreshData(data);
					}
					finally
					{
						if (useDisplay)
						{
							usBottom.Text = string.Format("Refresh {3}, {4} | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds, data != null ? data.ModuleID : 0, data != null ? data.ModuleType : ModuleTypeInfo.None);
							usReset.Enabled = true;
							userLoading.Visible = false;
						}
					}
				}
			);

			lock (_syncObject)
			{
				Task tpre = new Task(act_Pre);
				tpre.RunSynchronously();
				WatchableExA3700.RefreshManually<SetupModule>
				(
					_lastIPAddress,
					(d) => GetLambdaForModule(d, moduleID, moduleType),
					act_Post, false
				);
			}
		}

		/// <summary>
		/// Casts the client, so d must already be an A3700Device. It unlocks control and then setup
		/// before it writes, and chooses the setter by module type. A type with no case here gets
		/// the unlocks but no write. Each `as` cast gives null when the data object is not the
		/// class that matches its ModuleType.
		/// </summary>
		private void SetLambdaForModule(ModbusTcpClient d, SetupModule data)
		{
			A3700Device a3700 = (A3700Device)d;
			a3700.UnlockControl();
			a3700.UnlockSetup();

			switch (data.ModuleType)
			{
				case ModuleTypeInfo.DIO: a3700.SetDIOSetup(data as SetupDIO); break;
				case ModuleTypeInfo.DI: a3700.SetDISetup(data as SetupDI); break;
				case ModuleTypeInfo.DO: a3700.SetDOSetup(data as SetupDO); break;
				case ModuleTypeInfo.AI: a3700.SetAISetup(data as SetupAI); break;
				case ModuleTypeInfo.AO: a3700.SetAOSetup(data as SetupAO); break;
				case ModuleTypeInfo.A4D2: a3700.SetA4D2Setup(data as SetupA4D2); break;
				case ModuleTypeInfo.A2D4: a3700.SetA2D4Setup(data as SetupA2D4); break;
				case ModuleTypeInfo.DC: a3700.SetDCSetup(data as SetupDC); break;
				case ModuleTypeInfo.RTD: a3700.SetRTDSetup(data as SetupRTD); break;
				case ModuleTypeInfo.ELD: a3700.SetELDSetup(data as SetupELD); break;
			}
		}

		/// <summary>
		/// Reads one module's setup by type; types without a case return null. GetChangesLambda
		/// turns that null into a MODULE_NOT_MATCHED entry.
		/// </summary>
		private SetupModule GetLambdaForModule(ModbusTcpClient d, ushort moduleID, ModuleTypeInfo moduleType)
		{
			A3700Device a3700 = (A3700Device)d;
			switch (moduleType)
			{
				case ModuleTypeInfo.DIO: return a3700.GetDIOSetup(moduleID);
				case ModuleTypeInfo.DI: return a3700.GetDISetup(moduleID);
				case ModuleTypeInfo.DO: return a3700.GetDOSetup(moduleID);
				case ModuleTypeInfo.AI: return a3700.GetAISetup(moduleID);
				case ModuleTypeInfo.AO: return a3700.GetAOSetup(moduleID);
				case ModuleTypeInfo.A4D2: return a3700.GetA4D2Setup(moduleID);
				case ModuleTypeInfo.A2D4: return a3700.GetA2D4Setup(moduleID);
				case ModuleTypeInfo.DC: return a3700.GetDCSetup(moduleID);
				case ModuleTypeInfo.RTD: return a3700.GetRTDSetup(moduleID);
				case ModuleTypeInfo.ELD: return a3700.GetELDSetup(moduleID);
				default: return null;
			}
		}

		/// <summary>
		/// Unlike the per-module helpers, this wraps the raw client in a new A3700Device before it
		/// reads the full module list.
		/// </summary>
		private SetupModuleData GetLambda(ModbusTcpClient d)
		{
			A3700Device a3700 = new A3700Device(d);
			return a3700.GetSetupModule();
		}

		/// <summary>
		/// Reads the device's current setup for the module (src) and compares it with the edited
		/// setup (dst) channel by channel. Channel keys come from dst, and the src channel with the
		/// same key is found with FirstOrDefault, so it can be null. The providers argument is not
		/// used.
		/// </summary>
		private List<XChangesForA3700> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers, SetupModule dst)
		{
			List<XChangesForA3700> changes = new List<XChangesForA3700>();
			SetupModule src = GetLambdaForModule(d, dst.ModuleID, dst.ModuleType);
			// Channels are compared only when the device returned a module of the same type.
			// Otherwise a single MODULE_NOT_MATCHED entry carries both types, and the
			// null-conditional operator gives null for a missing src.
			if (src != null && src.ModuleType == dst.ModuleType)
			{
				// Each channel group gets an order base 1000 higher than the previous one, shared
				// across all groups of a module. Example: a DIO module with 4 DO and 4 DI channels
				// gives the DO channels 0, 1000, 2000, 3000, and the DI channels start at 4000.
				int order = 0;
				int tick = 1000;

				if (dst.ModuleType == ModuleTypeInfo.DO)
				{
					// Each formatter asks ModuleSetupFormatter.TryFormat to format a property
					// value and falls back to the raw value when it declines. The formatters in
					// this method differ only in their channel type.
					WatchableExA3700.OnParseDelegate<ChannelDO> child1Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					// begin : DO Channels
					SetupDO dstCast = dst as SetupDO;
					SetupDO srcCast = src as SetupDO;
					// Only channel IDs present in the edited setup are compared; channels that
					// exist only on the device produce no entries.
					List<ushort> keysDO = dstCast.Channels.Select(f => f.ChannelID).ToList();
					foreach (ushort idx in keysDO)
					{
						ChannelDO srcChild = srcCast.Channels.Where(f => f.ChannelID == idx).FirstOrDefault();
						ChannelDO dstChild = dstCast.Channels.Where(f => f.ChannelID == idx).FirstOrDefault();

						// The label names the channel group and ID, for example "DO Chnl 3" for
						// channel 3.
						string dstChildName = string.Format("DO Chnl {0}", idx);
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcChild, dstChild, idx, dstCast.ModuleID, dstChildName, order, child1Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
					// end : DO Channels
				}
				else if (dst.ModuleType == ModuleTypeInfo.DI)
				{
					WatchableExA3700.OnParseDelegate<ChannelDI> child1Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					// begin : DI Channels
					SetupDI dstCast = dst as SetupDI;
					SetupDI srcCast = src as SetupDI;
					List<ushort> keysDI = dstCast.Channels.Select(f => f.ChannelID).ToList();
					foreach (ushort idx in keysDI)
					{
						ChannelDI srcChild = srcCast.Channels.Where(f => f.ChannelID == idx).FirstOrDefault();
						ChannelDI dstChild = dstCast.Channels.Where(f => f.ChannelID == idx).FirstOrDefault();

						string dstChildName = string.Format("DI Chnl {0}", idx);
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcChild, dstChild, idx, dstCast.ModuleID, dstChildName, order, child1Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
					// end : DI Channels
				}
				else if (dst.ModuleType == ModuleTypeInfo.AO)
				{
					WatchableExA3700.OnParseDelegate<ChannelAO> child1Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					// begin : AO Channels
					SetupAO dstCast = dst as SetupAO;
					SetupAO srcCast = src as SetupAO;
					List<ushort> keysAO = dstCast.Channels.Select(f => f.ChannelID).ToList();
					foreach (ushort idx in keysAO)
					{
						ChannelAO srcChild = srcCast.Channels.Where(f => f.ChannelID == idx).FirstOrDefault();
						ChannelAO dstChild = dstCast.Channels.Where(f => f.ChannelID == idx).FirstOrDefault();

						string dstChildName = string.Format("AO Chnl {0}", idx);
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcChild, dstChild, idx, dstCast.ModuleID, dstChildName, order, child1Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
					// end : AO Channels
				}
				else if (dst.ModuleType == ModuleTypeInfo.AI)
				{
					WatchableExA3700.OnParseDelegate<ChannelAI> child1Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					// begin : AI Channels
					SetupAI dstCast = dst as SetupAI;
					SetupAI srcCast = src as SetupAI;
					List<ushort> keysAI = dstCast.Channels.Select(f => f.ChannelID).ToList();
					foreach (ushort idx in keysAI)
					{
						ChannelAI srcChild = srcCast.Channels.Where(f => f.ChannelID == idx).FirstOrDefault();
						ChannelAI dstChild = dstCast.Channels.Where(f => f.ChannelID == idx).FirstOrDefault();

						string dstChildName = string.Format("AI Chnl {0}", idx);
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcChild, dstChild, idx, dstCast.ModuleID, dstChildName, order, child1Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
					// end : AI Channels
				}
				else if (dst.ModuleType == ModuleTypeInfo.DIO)
				{
					WatchableExA3700.OnParseDelegate<ChannelDO> child1Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					WatchableExA3700.OnParseDelegate<ChannelDI> child2Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					// begin : DO Channels
					SetupDIO dstCast = dst as SetupDIO;
					SetupDIO srcCast = src as SetupDIO;
					// DIO compares its DO channels and then its DI channels, each with its own
					// formatter, using one running order.
					List<ushort> keysDO = dstCast.Channels_DO.Select(f => f.ChannelID).ToList();
					foreach (ushort idx in keysDO)
					{
						ChannelDO srcChild = srcCast.Channels_DO.Where(f => f.ChannelID == idx).FirstOrDefault();
						ChannelDO dstChild = dstCast.Channels_DO.Where(f => f.ChannelID == idx).FirstOrDefault();

						string dstChildName = string.Format("DO Chnl {0}", idx);
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcChild, dstChild, idx, dstCast.ModuleID, dstChildName, order, child1Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
					// end : DO Channels

					// begin : DI Channels
					List<ushort> keysDI = dstCast.Channels_DI.Select(f => f.ChannelID).ToList();
					foreach (ushort idx in keysDI)
					{
						ChannelDI srcChild = srcCast.Channels_DI.Where(f => f.ChannelID == idx).FirstOrDefault();
						ChannelDI dstChild = dstCast.Channels_DI.Where(f => f.ChannelID == idx).FirstOrDefault();

						string dstChildName = string.Format("DI Chnl {0}", idx);
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcChild, dstChild, idx, dstCast.ModuleID, dstChildName, order, child2Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
					// end : DI Channels
				}
				else if (dst.ModuleType == ModuleTypeInfo.A2D4)
				{
					WatchableExA3700.OnParseDelegate<ChannelDO> child1Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					WatchableExA3700.OnParseDelegate<ChannelAO> child2Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					// begin : DO Channels
					SetupA2D4 dstCast = dst as SetupA2D4;
					SetupA2D4 srcCast = src as SetupA2D4;
					// A2D4 compares its DO channels and then its AO channels; A4D2 below uses the
					// same layout.
					List<ushort> keysDO = dstCast.Channels_DO.Select(f => f.ChannelID).ToList();
					foreach (ushort idx in keysDO)
					{
						ChannelDO srcChild = srcCast.Channels_DO.Where(f => f.ChannelID == idx).FirstOrDefault();
						ChannelDO dstChild = dstCast.Channels_DO.Where(f => f.ChannelID == idx).FirstOrDefault();

						string dstChildName = string.Format("DO Chnl {0}", idx);
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcChild, dstChild, idx, dstCast.ModuleID, dstChildName, order, child1Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
					// end : DO Channels

					// begin : AO Channels
					List<ushort> keysAO = dstCast.Channels_AO.Select(f => f.ChannelID).ToList();
					foreach (ushort idx in keysAO)
					{
						ChannelAO srcChild = srcCast.Channels_AO.Where(f => f.ChannelID == idx).FirstOrDefault();
						ChannelAO dstChild = dstCast.Channels_AO.Where(f => f.ChannelID == idx).FirstOrDefault();

						string dstChildName = string.Format("AO Chnl {0}", idx);
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcChild, dstChild, idx, dstCast.ModuleID, dstChildName, order, child2Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
					// end : AO Channels
				}
				else if (dst.ModuleType == ModuleTypeInfo.A4D2)
				{
					WatchableExA3700.OnParseDelegate<ChannelDO> child1Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					WatchableExA3700.OnParseDelegate<ChannelAO> child2Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					// begin : DO Channels
					SetupA4D2 dstCast = dst as SetupA4D2;
					SetupA4D2 srcCast = src as SetupA4D2;
					List<ushort> keysDO = dstCast.Channels_DO.Select(f => f.ChannelID).ToList();
					foreach (ushort idx in keysDO)
					{
						ChannelDO srcChild = srcCast.Channels_DO.Where(f => f.ChannelID == idx).FirstOrDefault();
						ChannelDO dstChild = dstCast.Channels_DO.Where(f => f.ChannelID == idx).FirstOrDefault();

						string dstChildName = string.Format("DO Chnl {0}", idx);
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcChild, dstChild, idx, dstCast.ModuleID, dstChildName, order, child1Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
					// end : DO Channels

					// begin : AO Channels
					List<ushort> keysAO = dstCast.Channels_AO.Select(f => f.ChannelID).ToList();
					foreach (ushort idx in keysAO)
					{
						ChannelAO srcChild = srcCast.Channels_AO.Where(f => f.ChannelID == idx).FirstOrDefault();
						ChannelAO dstChild = dstCast.Channels_AO.Where(f => f.ChannelID == idx).FirstOrDefault();

						string dstChildName = string.Format("AO Chnl {0}", idx);
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcChild, dstChild, idx, dstCast.ModuleID, dstChildName, order, child2Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
					// end : AO Channels
				}
				else if (dst.ModuleType == ModuleTypeInfo.DC)
				{
					WatchableExA3700.OnParseDelegate<ChannelDO> child1Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					WatchableExA3700.OnParseDelegate<ChannelDI> child2Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					WatchableExA3700.OnParseDelegate<ChannelDC> child3Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					// begin : DO Channels
					SetupDC dstCast = dst as SetupDC;
					SetupDC srcCast = src as SetupDC;
					// DC has three groups in this order: DO, DI, then DC channels.
					List<ushort> keysDO = dstCast.Channels_DO.Select(f => f.ChannelID).ToList();
					foreach (ushort idx in keysDO)
					{
						ChannelDO srcChild = srcCast.Channels_DO.Where(f => f.ChannelID == idx).FirstOrDefault();
						ChannelDO dstChild = dstCast.Channels_DO.Where(f => f.ChannelID == idx).FirstOrDefault();

						string dstChildName = string.Format("DO Chnl {0}", idx);
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcChild, dstChild, idx, dstCast.ModuleID, dstChildName, order, child1Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
					// end : DO Channels

					// begin : DI Channels
					List<ushort> keysDI = dstCast.Channels_DI.Select(f => f.ChannelID).ToList();
					foreach (ushort idx in keysDI)
					{
						ChannelDI srcChild = srcCast.Channels_DI.Where(f => f.ChannelID == idx).FirstOrDefault();
						ChannelDI dstChild = dstCast.Channels_DI.Where(f => f.ChannelID == idx).FirstOrDefault();

						string dstChildName = string.Format("DI Chnl {0}", idx);
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcChild, dstChild, idx, dstCast.ModuleID, dstChildName, order, child2Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
					// end : DI Channels

					// begin : DC Channels
					List<DCType> keysDC = dstCast.Channels_DC.Select(f => f.ChannelType).ToList();
					// DC channels are keyed by ChannelType instead of a numeric ID, so the label
					// shows the enum name and the key passed on is a DCType.
					foreach (DCType idx in keysDC)
					{
						ChannelDC srcChild = srcCast.Channels_DC.Where(f => f.ChannelType == idx).FirstOrDefault();
						ChannelDC dstChild = dstCast.Channels_DC.Where(f => f.ChannelType == idx).FirstOrDefault();

						string dstChildName = string.Format("DC Chnl {0}", idx);
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcChild, dstChild, idx, dstCast.ModuleID, dstChildName, order, child3Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
					// end : DC Channels
				}
				else if (dst.ModuleType == ModuleTypeInfo.ELD)
				{
					WatchableExA3700.OnParseDelegate<ChannelDO> child1Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					WatchableExA3700.OnParseDelegate<ChannelELD> child2Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					// begin : DO Channels
					SetupELD dstCast = dst as SetupELD;
					SetupELD srcCast = src as SetupELD;
					// ELD compares its DO channels and then its ELD channels.
					List<ushort> keysDO = dstCast.Channels_DO.Select(f => f.ChannelID).ToList();
					foreach (ushort idx in keysDO)
					{
						ChannelDO srcChild = srcCast.Channels_DO.Where(f => f.ChannelID == idx).FirstOrDefault();
						ChannelDO dstChild = dstCast.Channels_DO.Where(f => f.ChannelID == idx).FirstOrDefault();

						string dstChildName = string.Format("DO Chnl {0}", idx);
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcChild, dstChild, idx, dstCast.ModuleID, dstChildName, order, child1Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
					// end : DO Channels

					// begin : ELD Channels
					List<ushort> keysELD = dstCast.Channels_ELD.Select(f => f.ChannelID).ToList();
					foreach (ushort idx in keysELD)
					{
						ChannelELD srcChild = srcCast.Channels_ELD.Where(f => f.ChannelID == idx).FirstOrDefault();
						ChannelELD dstChild = dstCast.Channels_ELD.Where(f => f.ChannelID == idx).FirstOrDefault();

						string dstChildName = string.Format("ELD Chnl {0}", idx);
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcChild, dstChild, idx, dstCast.ModuleID, dstChildName, order, child2Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
					// end : ELD Channels
				}
				else if (dst.ModuleType == ModuleTypeInfo.RTD)
				{
					WatchableExA3700.OnParseDelegate<ChannelRTD> child1Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					WatchableExA3700.OnParseDelegate<SenseRTD> child2Formatter = (setup, propName, ssrc) =>
					{
						object tempObj = null;
						return ModuleSetupFormatter.TryFormat(setup, propName, ssrc, out tempObj) ? tempObj : ssrc;
					};

					// begin : RTD Channels
					SetupRTD dstCast = dst as SetupRTD;
					SetupRTD srcCast = src as SetupRTD;
					List<ushort> keysRTD = dstCast.Channels_RTD.Select(f => f.ChannelID).ToList();
					foreach (ushort idx in keysRTD)
					{
						ChannelRTD srcChild = srcCast.Channels_RTD.Where(f => f.ChannelID == idx).FirstOrDefault();
						ChannelRTD dstChild = dstCast.Channels_RTD.Where(f => f.ChannelID == idx).FirstOrDefault();

						string dstChildName = string.Format("RTD Chnl {0}", idx);
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcChild, dstChild, idx, dstCast.ModuleID, dstChildName, order, child1Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
					// end : RTD Channels

					if (dstCast.Sense.Type != srcCast.Sense.Type)
					{
						// The shared Sense block is compared only when its Type differs, under the
						// label "Common" with key 0. Changes to other Sense fields without a
						// change of Type produce no entry.
						string dstChildName = string.Format("Common");
						ushort idx = 0;
						List<XChangesForA3700> childChanges = WatchableExA3700.GetChangesBetween(srcCast.Sense, dstCast.Sense, idx, dstCast.ModuleID, dstChildName, order, child2Formatter).ToList();
						if (childChanges.Count > 0) changes.AddRange(childChanges);
						order += tick;
					}
				}
			}
			else
			{
				// The list holds only this entry, so no channel changes are reported for a
				// mismatched or unreadable module.
				changes.Add(new XChangesForA3700(string.Empty, XChangesForA3700.MODULE_NOT_MATCHED, src?.ModuleType, dst?.ModuleType));
				return changes;
			}
			return changes;
		}

		/// <summary>
		/// When an editor or summary button becomes hidden, its Tag partner is shown, so one of
		/// each pair stays visible. Example: clicking a summary button hides it, and the linked
		/// editor appears. Becoming visible never changes the partner.
		/// </summary>
		private void common_VisibleChanged(object sender, EventArgs e)
		{
			Control ctrlRequest = sender as Control;
			if (ctrlRequest == null) return;
			if (ctrlRequest.IsDisposed) return;

			Control ctrlLink = ctrlRequest.Tag as Control;
			if (ctrlLink == null) return;
			if (ctrlLink.IsDisposed) return;
			// Hiding a parent also raises VisibleChanged, which is not a request from the pair.
			if (ctrlRequest.Parent != null && !ctrlRequest.Parent.Visible) return;

			if (!ctrlRequest.Visible) ctrlLink.Visible = true;
		}

		private void usReset_Click(object sender, EventArgs e)
		{
			RefreshMany();
		}

		/// <summary>
		/// Only when the parent is a Panel is the control removed and disposed; with any other
		/// parent the click does nothing.
		/// </summary>
		private void ubClose_Click(object sender, EventArgs e)
		{
			lock (_syncObject)
			{
				Panel pnClient = this.Parent as Panel;
				if (pnClient == null) return;
				pnClient.Controls.Remove(this);
				this.Dispose();
			}
		}

		private static UserButtonSide CreateSummaryControlFrom(string text)
		{
			UserButtonSide ubs = new UserButtonSide
			{
				AllowNarrowSetWidth = true,
				BackColor = Color.Silver,
				Margin = new Padding(2, 2, 2, 2),
				Name = "ub",
				Offset = new Point(0, -2),
				Padding = new Padding(0),
				Shape = UserButtonSide.ShapeType.ButtonBottomSide,
				Size = new Size(60, 20),
				TabStop = false,
				Tag = text,
				Text = text,
				ThemeBackColor = Color.FromArgb(79, 129, 189),
				ThemeBorderColor = Color.FromArgb(56, 93, 138),
				Visible = false
			};

			ubs.Click += (ss, ee) => ubs.Visible = false;
			return ubs;
		}

		/// <summary>
		/// The button is created hidden and hides itself when clicked. Its Tag holds the module
		/// info here, but RefreshMany replaces that Tag with the editor, which
		/// common_VisibleChanged depends on to find the partner.
		/// </summary>
		private static UserButtonSide CreateSummaryControlFrom(InfoModuleSetup info)
		{
			UserButtonSide ubs = new UserButtonSide
			{
				AllowNarrowSetWidth = true,
				BackColor = Color.Silver,
				Margin = new Padding(2, 2, 2, 2),
				Name = "ub",
				Offset = new Point(0, -2),
				Padding = new Padding(0),
				Shape = UserButtonSide.ShapeType.ButtonBottomSide,
				Size = new Size(60, 20),
				TabStop = false,
				Tag = info,
				Text = info.ToString(),
				ThemeBackColor = Color.FromArgb(79, 129, 189),
				ThemeBorderColor = Color.FromArgb(56, 93, 138),
				Visible = false
			};
			ubs.Click += (ss, ee) => ubs.Visible = false;
			return ubs;
		}

		// inner instance
		internal class Comparer : IEqualityComparer<IModuleSetup>
		{
			/// <summary>
			/// Two setups are equal when both are null, or when both ModuleID and ModuleType match.
			/// Contains in RefreshMany calls only this method.
			/// </summary>
			public bool Equals(IModuleSetup x, IModuleSetup y)
			{
				if (x == null && y == null) return true;
				else if (x == null || y == null) return false;

				if (x.ModuleID != y.ModuleID) return false;
				if (x.ModuleType != y.ModuleType) return false;
				return true;
			}

			public int GetHashCode(IModuleSetup obj)
			{
				// XOR of the ID and type hashes, so setups that Equals treats as equal always get
				// the same hash.
				return obj.ModuleID.GetHashCode() ^ obj.ModuleType.GetHashCode();
			}
		}
	}
}
