/*
 * Runs Modbus TCP reads, comparisons and writes against many devices at once and reports the
 * results on the UI thread. Each public entry point starts a long-running task that takes the
 * ManagerTcpClient semaphore, calls a private fan-out helper and releases the semaphore, then
 * hands the result to a continuation on the caller's synchronization context. The fan-out helpers
 * start one thread per IP address, resolve the device through ManagerTcpClient.GetDevice, run the
 * caller's lambda, collect the outcomes in a concurrent bag and join every thread before
 * returning. The apply flows run in three steps: read the pending changes, show them in a modal
 * dialog, and write only if the user answers Yes. Value formatting everywhere goes through the
 * shared Providers list.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500
{
	/// <summary>
	/// Every public method captures TaskScheduler.FromCurrentSynchronizationContext at call time,
	/// which throws when the calling thread has no synchronization context, so these methods must
	/// be called from the UI thread; their callbacks and forms then run on that thread.
	/// </summary>
	public static class WatchableEx
	{
		/// <summary>
		/// Orders change rows by device address before they are shown in the change dialogs.
		/// </summary>
		private static ComparerIPAddress _comparer = new ComparerIPAddress();
		/// <summary>
		/// Passed to every AResult.Try call in this class and set nowhere else in it.
		/// </summary>
		private static bool _useWriteLog = true;

		/// <summary>
		/// Cached result of GetDefaultProviders, shared by all threads that format values.
		/// </summary>
		private static List<IParseProvider> _providers;
		/// <summary>
		/// Factory for Providers; it is read only while nothing has been cached yet.
		/// </summary>
		public static Func<List<IParseProvider>> GetDefaultProviders;

		/// <summary>
		/// While GetDefaultProviders is null this returns null and tries again on the next read.
		/// Once the factory has run, its list is kept, and a null from the factory is replaced by
		/// an empty list, so later reads never call the factory again.
		/// </summary>
		public static List<IParseProvider> Providers
		{
			get
			{
				if (_providers != null) return _providers;

				if (GetDefaultProviders != null)
				{
					_providers = GetDefaultProviders() ?? new List<IParseProvider>();
				}

				return _providers;
			}
		}

		/// <summary>
		/// Reads a T from every address and loads it into info on the UI thread: no results reset
		/// info, one result is applied directly, and several are merged using Providers. Devices
		/// that cannot be reached or read are left out, so with two addresses and one failing the
		/// single-result branch is taken. onComplete receives the time spent on the background
		/// fetch only.
		/// </summary>
		public static void Refresh<T>(List<string> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, T> getLambda, OnComplete onComplete)
		{
			var watch = new Stopwatch();
			var scheduler = TaskScheduler.FromCurrentSynchronizationContext();

			var task1 = new Task<List<T>>(() =>
			{
				watch.Restart();
				// Held for the whole fan-out so that other operations using the same semaphore
				// cannot overlap with it.
				ManagerTcpClient.WaitSemaphore();

				var results = AResult.Try(() =>
				{
					return GetItems(ipAddresses, getLambda);
				}, _useWriteLog);

				ManagerTcpClient.ReleaseSemaphore();
				watch.Stop();

				// When the fetch does not produce a valid result, the continuation gets an empty
				// list and so resets info.
				return results.IsValid ? results.Data : new List<T>();

			}, TaskCreationOptions.LongRunning);

			task1.ContinueWith(prev =>
			{
				if (info != null)
				{
					if (prev.Result.Count <= 0) info.ResetChanges();
					else if (prev.Result.Count == 1) info.ApplyChanges(prev.Result.ElementAt(0));
					else info.MergeChanges(prev.Result, Providers);
				}

				if (onComplete != null) onComplete(watch.Elapsed);

			}, scheduler);

			task1.Start(TaskScheduler.Default);
		}

		/// <summary>
		/// Same fetch as Refresh, but the raw list goes to onComplete and no Watchable is touched.
		/// useBlocking is false by default, and the semaphore is then neither taken nor released,
		/// so this call can run while other operations hold it.
		/// </summary>
		public static void RefreshManually<T>(List<string> ipAddresses, Func<ModbusTcpClient, T> getLambda, OnComplete<T> onComplete, bool useBlocking = false)
		{
			var watch = new Stopwatch();

			var task1 = new Task<List<T>>(() =>
			{
				watch.Restart();
				if (useBlocking) ManagerTcpClient.WaitSemaphore();

				var results = AResult.Try(() =>
				{
					return GetItems(ipAddresses, getLambda);
				}, _useWriteLog);

				if (useBlocking) ManagerTcpClient.ReleaseSemaphore();
				watch.Stop();

				return results.IsValid ? results.Data : new List<T>();

			}, TaskCreationOptions.LongRunning);

			// The scheduler argument is evaluated here on the calling thread, so the callback runs
			// on the caller's context even though it is attached from inside this method.
			task1.ContinueWith(prev => { if (onComplete != null) onComplete(watch.Elapsed, prev.Result); }, TaskScheduler.FromCurrentSynchronizationContext());
			task1.Start(TaskScheduler.Default);
		}

		/// <summary>
		/// Each result is wrapped together with the address it came from, because results arrive in
		/// no fixed order. The token is passed only to getLambda and to the completion check; the
		/// task itself is not tied to it, so the fan-out still runs to the end and joins every
		/// thread.
		/// </summary>
		public static void RefreshManually<T>(List<string> ipAddresses, Func<ModbusTcpClient, CancellationToken, T> getLambda, CancellationToken token, OnComplete<Wrapper<T>> onComplete)
		{
			var watch = new Stopwatch();
			var scheduler = TaskScheduler.FromCurrentSynchronizationContext();

			var task1 = new Task<List<Wrapper<T>>>(() =>
			{
				watch.Restart();
				ManagerTcpClient.WaitSemaphore();

				var results = AResult.Try(() =>
				{
					return GetItemsWrapped(ipAddresses, getLambda, token);
				}, _useWriteLog);

				ManagerTcpClient.ReleaseSemaphore();
				watch.Stop();

				return results.IsValid ? results.Data : new List<Wrapper<T>>();

			}, TaskCreationOptions.LongRunning);

			task1.ContinueWith(prev =>
			{
				// After cancellation the callback is dropped, even when results were collected.
				if (token.IsCancellationRequested) return;
				if (onComplete != null) onComplete(watch.Elapsed, prev.Result);

			}, scheduler);

			task1.Start(TaskScheduler.Default);
		}

		public static void Compare<T>(List<string> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, T> getLambda, OnComplete onComplete, string windowTitle = null)
		{
			var watch = new Stopwatch();
			var scheduler = TaskScheduler.FromCurrentSynchronizationContext();

			var task1 = new Task<List<XNameValueForA2500>>(() =>
			{
				watch.Restart();
				ManagerTcpClient.WaitSemaphore();

				var results = AResult.Try(() =>
				{
					return GetNameValues(ipAddresses, info, getLambda);
				}, _useWriteLog);

				ManagerTcpClient.ReleaseSemaphore();
				watch.Stop();

				return results.IsValid ? results.Data : new List<XNameValueForA2500>();

			}, TaskCreationOptions.LongRunning);

			task1.ContinueWith(prev =>
			{
				if (onComplete != null) onComplete(watch.Elapsed);

				var ctrl = new PanelComparisonAlter();
				// Upcasts the A2500 rows to the core row type the panel expects.
				ctrl.NameValuePairs = prev.Result.ToList<XNameValueCore>();

				if (windowTitle != null)
				{
					ctrl.Title = string.Format("{0} ― {1}", ctrl.Title, windowTitle);
				}

				var frm = new FormPopupBox();
				frm.Ctrl = ctrl;
				frm.StartPosition = FormStartPosition.CenterParent;
				// Show rather than ShowDialog, so the caller is not blocked and several comparison
				// windows can be open together.
				frm.Show();

			}, scheduler);

			task1.Start(TaskScheduler.Default);
		}

		/// <summary>
		/// Works like Compare, but the caller's lambda builds each device's rows from the device
		/// and Providers. Unlike GetNameValues, this path does not stamp addresses or reformat
		/// values, so the lambda must fill them in itself.
		/// </summary>
		public static void CompareManually(List<string> ipAddresses, Func<ModbusTcpClient, List<IParseProvider>, List<XNameValueForA2500>> getNameValueLambda, OnComplete onComplete, string windowTitle = null)
		{
			var watch = new Stopwatch();
			var scheduler = TaskScheduler.FromCurrentSynchronizationContext();

			var task1 = new Task<List<XNameValueForA2500>>(() =>
			{
				watch.Restart();
				ManagerTcpClient.WaitSemaphore();

				var results = AResult.Try(() =>
				{
					return GetNameValuesWithList(ipAddresses, getNameValueLambda);
				}, _useWriteLog);

				ManagerTcpClient.ReleaseSemaphore();
				watch.Stop();

				return results.IsValid ? results.Data : new List<XNameValueForA2500>();

			}, TaskCreationOptions.LongRunning);

			task1.ContinueWith(prev =>
			{
				if (onComplete != null) onComplete(watch.Elapsed);

				var ctrl = new PanelComparisonAlter();
				ctrl.NameValuePairs = prev.Result.ToList<XNameValueCore>();

				if (windowTitle != null)
				{
					ctrl.Title = string.Format("{0} ― {1}", ctrl.Title, windowTitle);
				}

				var frm = new FormPopupBox();
				frm.Ctrl = ctrl;
				frm.StartPosition = FormStartPosition.CenterParent;
				frm.Show();

			}, scheduler);

			task1.Start(TaskScheduler.Default);
		}

		/// <summary>
		/// Reads every device, lists how each differs from the edits in info, asks the user in a
		/// modal dialog, and on Yes writes info's changes to each device. onCompleteApply gets the
		/// combined fetch and write time, the per-address outcome, and a flag that is true when the
		/// user submitted or when hasBeenChange was already true.
		/// </summary>
		public static void ApplyChanges<T>(List<string> ipAddrApply, Watchable<T> info, Func<ModbusTcpClient, T> getLambda, Action<ModbusTcpClient, T> setLambda, bool hasBeenChange, OnCompleteApply onCompleteApply)
		{
			var watch = new Stopwatch();
			var scheduler = TaskScheduler.FromCurrentSynchronizationContext();

			var task1 = new Task<List<XChangesForA2500>>(() =>
			{
				watch.Restart();
				ManagerTcpClient.WaitSemaphore();

				var results = AResult.Try(() =>
				{
					return GetChanges(ipAddrApply, info, getLambda);
				}, _useWriteLog);

				ManagerTcpClient.ReleaseSemaphore();
				watch.Stop();

				return results.IsValid ? results.Data : new List<XChangesForA2500>();

			}, TaskCreationOptions.LongRunning);

			var task2 = task1.ContinueWith(prev =>
			{
				var ctrl = new PanelChanges();
				// Rows are sorted by address through the IP comparer. Rows whose Tag is not an int
				// are given int.MaxValue, so they come after every row that has an int tag for the
				// same address.
				ctrl.Changes = prev.Result.OrderBy(f => f.Address, _comparer).ThenBy(f => (f.Tag as int?) ?? int.MaxValue).ToList<XChangesCore>();

				var frm = new FormPopupBox();
				frm.Ctrl = ctrl;
				frm.StartPosition = FormStartPosition.CenterParent;
				// Runs on the UI thread because of the scheduler; its DialogResult becomes the
				// input of the next step.
				return frm.ShowDialog();
			}, scheduler);

			// Runs off the UI thread, since it waits on the semaphore and performs network writes
			// that would otherwise freeze the form.
			var task3 = task2.ContinueWith(prev =>
			{
				var result = new XBatchResult();
				// Any answer other than Yes skips writing and leaves an empty XBatchResult.
				var submit = prev.Result == DialogResult.Yes;

				if (submit)
				{
					// Start, not Restart, so the reported time adds the write time to the fetch
					// time and leaves out the time the dialog was open. When the user declines,
					// only the fetch time is reported.
					watch.Start();
					ManagerTcpClient.WaitSemaphore();

					var results = AResult.Try(() =>
					{
						return SetChanges(ipAddrApply, info, getLambda, setLambda);
					}, _useWriteLog);

					if (results.IsValid) result = results.Data;

					ManagerTcpClient.ReleaseSemaphore();
					watch.Stop();
				}

				return new { HasChange = (submit || hasBeenChange), Result = result };

			}, CancellationToken.None, TaskContinuationOptions.LongRunning, TaskScheduler.Default);

			task3.ContinueWith(prev =>
			{
				if (onCompleteApply != null) onCompleteApply(watch.Elapsed, prev.Result.Result, prev.Result.HasChange);

			}, scheduler);

			task1.Start(TaskScheduler.Default);
		}

		/// <summary>
		/// Same three-step flow as ApplyChanges, but the caller's lambda produces each device's
		/// change rows and setLambda writes to the device on its own, without the current object
		/// being read first.
		/// </summary>
		public static void ApplyChangesManually(List<string> ipAddrApply, Func<ModbusTcpClient, List<IParseProvider>, List<XChangesForA2500>> getChangesLambda, Action<ModbusTcpClient> setLambda, bool hasBeenChange, OnCompleteApply onComplete)
		{
			var watch = new Stopwatch();
			var scheduler = TaskScheduler.FromCurrentSynchronizationContext();

			var task1 = new Task<List<XChangesForA2500>>(() =>
			{
				watch.Restart();
				ManagerTcpClient.WaitSemaphore();

				var results = AResult.Try(() =>
				{
					return GetChangesWithList(ipAddrApply, getChangesLambda);
				}, _useWriteLog);

				ManagerTcpClient.ReleaseSemaphore();
				watch.Stop();

				return results.IsValid ? results.Data : new List<XChangesForA2500>();

			}, TaskCreationOptions.LongRunning);

			var task2 = task1.ContinueWith(prev =>
			{
				var ctrl = new PanelChangesForList();
				// Adds a middle sort key: within one address, rows are ordered by SubunitID, and a
				// missing SubunitID counts as 0xFFFF.
				ctrl.Changes = prev.Result.OrderBy(f => f.Address, _comparer).ThenBy(f => f.SubunitID ?? 0xFFFF).ThenBy(f => (f.Tag as int?) ?? int.MaxValue).ToList<XChangesCore>();

				var frm = new FormPopupBox();
				frm.Ctrl = ctrl;
				frm.StartPosition = FormStartPosition.CenterParent;
				return frm.ShowDialog();
			}, scheduler);

			var task3 = task2.ContinueWith(prev =>
			{
				var result = new XBatchResult();
				var submit = prev.Result == DialogResult.Yes;

				if (submit)
				{
					watch.Start();
					ManagerTcpClient.WaitSemaphore();

					var results = AResult.Try(() =>
					{
						return Set(ipAddrApply, setLambda);
					}, _useWriteLog);

					if (results.IsValid) result = results.Data;

					ManagerTcpClient.ReleaseSemaphore();
					watch.Stop();
				}

				return new { HasChange = (submit || hasBeenChange), Result = result };

			}, CancellationToken.None, TaskContinuationOptions.LongRunning, TaskScheduler.Default);

			task3.ContinueWith(prev =>
			{
				if (onComplete != null) onComplete(watch.Elapsed, prev.Result.Result, prev.Result.HasChange);

			}, scheduler);

			task1.Start(TaskScheduler.Default);
		}

		/// <summary>
		/// Lazily yields one change for each XObject property whose value differs between it and a
		/// copy of it with others merged in. Nothing runs until the sequence is enumerated. Both
		/// values pass through the property's converter and then through every provider in order
		/// before they are compared, so values that format the same are not reported. With useColor
		/// set, properties whose State is Default are skipped.
		/// </summary>
		public static IEnumerable<XChangesForA2500> GetChangesFrom<T>(this Watchable<T> it, IEnumerable<T> others, IEnumerable<IParseProvider> providers, bool useColor = false)
		{
			var type = it.GetType();
			// Merging into a copy keeps it unchanged while the merged values are compared with its
			// own.
			var copy = Watchable.CreateNewObject(it);

			copy.MergeChanges(others);

			var temp = providers != null ? providers.ToList() : new List<IParseProvider>();
			var properties = type.GetProperties();

			foreach (var property in properties)
			{
				var obj1 = property.GetValue(it, null) as XObject;
				var obj2 = property.GetValue(copy, null) as XObject;

				// Properties without a value, including DBNull, and display-only fields on either
				// side are never reported as changes.
				if (obj1 == null || obj1.Parameter == null || obj1.Parameter.Equals(DBNull.Value)) continue;
				if (obj1.DisplayOnly || obj2 == null || obj2.DisplayOnly) continue;

				var val1 = obj1.Parameter;
				var val2 = obj2.Parameter;

				if (useColor && obj1.State == XObjectState.Default) continue;

				// The original's converter and alias take precedence over the copy's.
				var cvtr = obj1.Converter ?? obj2.Converter;
				var alias = obj1.Alias ?? obj2.Alias;

				if (cvtr != null)
				{
					val1 = cvtr.FormatHandler(val1);
					val2 = cvtr.FormatHandler(val2);
				}

				foreach (var provider in temp)
				{
					val1 = provider.FormatHandler(val1);
					val2 = provider.FormatHandler(val2);
				}

				if (val1.Equals(val2)) continue;

				var info = GetNameAndIndex(obj1, property, alias);
				// The merged value val2 is passed before the original value val1; the sort key for
				// the dialogs is stored in Tag.
				var change = new XChangesForA2500(string.Empty, info.Item1, val2, val1) { Tag = info.Item2 };

				yield return change;
			}
		}

		/// <summary>
		/// Variant that takes converter, alias and display name from reference first. Property
		/// names are read from it's runtime type, so when reference has a different runtime type
		/// nothing is yielded. Properties that are missing or not XObject on reference are skipped.
		/// </summary>
		public static IEnumerable<XChangesForA2500> GetChangesFrom<T>(this Watchable<T> it, IEnumerable<T> others, Watchable<T> reference, IEnumerable<IParseProvider> providers)
		{
			var type = it.GetType();
			if (type != reference.GetType()) yield break;

			var copy = Watchable.CreateNewObject(it);
			copy.MergeChanges(others);

			var temp = providers != null ? providers.ToList() : new List<IParseProvider>();
			var properties = type.GetProperties();

			foreach (var property in properties)
			{
				var obj1 = property.GetValue(it, null) as XObject;
				var obj2 = property.GetValue(copy, null) as XObject;
				var obj3 = property.GetValue(reference, null) as XObject;

				if (obj1 == null || obj1.Parameter == null || obj1.Parameter.Equals(DBNull.Value)) continue;
				if (obj1.DisplayOnly || obj2 == null || obj2.DisplayOnly) continue;

				if (obj3 == null) continue;

				var val1 = obj1.Parameter;
				var val2 = obj2.Parameter;

				var cvtr = obj3.Converter ?? obj1.Converter ?? obj2.Converter;
				var alias = obj3.Alias ?? obj1.Alias ?? obj2.Alias;

				if (cvtr != null)
				{
					val1 = cvtr.FormatHandler(val1);
					val2 = cvtr.FormatHandler(val2);
				}

				foreach (var provider in temp)
				{
					val1 = provider.FormatHandler(val1);
					val2 = provider.FormatHandler(val2);
				}

				if (val1.Equals(val2)) continue;

				var info = GetNameAndIndex(obj3, property, alias);
				var change = new XChangesForA2500(string.Empty, info.Item1, val2, val1) { Tag = info.Item2 };

				yield return change;
			}
		}

		/// <summary>
		/// Yields a row for every property marked ShowComparison on both it and the merged copy,
		/// whether or not the value changed. Each row carries the merged value. Converters and
		/// providers that implement IParseSkipComparer are left out of the formatting. A null
		/// separator is treated as empty.
		/// </summary>
		public static IEnumerable<XNameValueForA2500> GetNameValuesAlter<T>(this Watchable<T> it, IEnumerable<T> others, IEnumerable<IParseProvider> providers, string separator = " ― ")
		{
			var type = it.GetType();
			var copy = Watchable.CreateNewObject(it);

			copy.MergeChanges(others);

			if (separator == null) separator = string.Empty;
			var temp = providers != null ? providers.ToList() : new List<IParseProvider>();
			var properties = type.GetProperties();

			foreach (var property in properties)
			{
				var obj1 = property.GetValue(it, null) as XObject;
				var obj2 = property.GetValue(copy, null) as XObject;

				if (obj1 == null || obj1.ShowComparison == false || obj2 == null || obj2.ShowComparison == false) continue;

				var val1 = obj1.Parameter;
				var val2 = obj2.Parameter;

				var cvtr = obj1.Converter ?? obj2.Converter;
				if (cvtr is IParseSkipComparer) cvtr = null;

				var alias = obj1.Alias ?? obj2.Alias;

				if (cvtr != null)
				{
					val1 = cvtr.FormatHandler(val1);
					val2 = cvtr.FormatHandler(val2);
				}

				foreach (var provider in temp)
				{
					if (provider is IParseSkipComparer) continue;

					val1 = provider.FormatHandler(val1);
					val2 = provider.FormatHandler(val2);
				}

				var info = GetNameAndIndex(obj1, property, alias, separator);
				var change = new XNameValueForA2500(string.Empty, info.Item1, val2) { Index = info.Item2 };

				yield return change;
			}
		}

		/// <summary>
		/// Builds a display label and an ordering index for a property. Without a bound control,
		/// the label comes from the property's DisplayNameAttribute and the index is a copy of
		/// DisplayIndice. With a bound control, the label is the control's Text and the index is
		/// the chain of TabIndex values from the control up to the first UserControl ancestor,
		/// which is not included.
		/// </summary>
		private static Tuple<string, int[]> GetNameAndIndex(XObject obj, PropertyInfo info, string alias, string separator = " ― ")
		{
			int[] indices = null;
			string name = string.Empty;

			if (obj.ReferenceControl == null)
			{
				var attribute = info.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
				if (attribute != null) name = attribute.DisplayName;

				if (obj.DisplayIndice != null)
				{
					indices = obj.DisplayIndice.ToArray();
				}
			}
			else
			{
				name = obj.ReferenceControl.Text;

				var list = new List<int>();
				list.Add(obj.ReferenceControl.TabIndex);

				for (Control ctrl = obj.ReferenceControl.Parent; ctrl != null; ctrl = ctrl.Parent)
				{
					if (ctrl is UserControl) break;
					list.Add(ctrl.TabIndex);
				}

				// Puts the outermost container first. For example, a control with TabIndex 3
				// inside a group with 1 inside a panel with 0 gives [0, 1, 3].
				list.Reverse();
				indices = list.ToArray();
			}

			// Empty or blank parts are dropped before joining: alias "P1" and name "Speed" give
			// "P1 ― Speed", and a null alias gives just "Speed".
			var a1 = new string[] { alias, name }.Where(f => !string.IsNullOrWhiteSpace(f)).ToList();
			var a2 = string.Join(separator, a1);

			return Tuple.Create(a2, indices);
		}

		/// <summary>
		/// Runs getLambda against each address on its own thread and returns the values that
		/// succeeded, in completion order rather than address order. Addresses that fail to
		/// resolve, have no device, or throw inside the lambda add nothing, so the result can be
		/// shorter than ipAddresses.
		/// </summary>
		private static List<T> GetItems<T>(List<string> ipAddresses, Func<ModbusTcpClient, T> getLambda)
		{
			var threads = new List<Thread>();
			var results = new ConcurrentBag<T>();

			var action = new ParameterizedThreadStart((object obj) =>
			{
				// ParameterizedThreadStart passes an object, so anything that is not a string
				// address is ignored.
				if (!(obj is string)) return;
				var ip = (string)obj;

				var result1 = AResult.Try(() => { return ManagerTcpClient.GetDevice(ip); }, _useWriteLog);
				if (!result1.IsValid || result1.Data == null || result1.Data.Device == null) return;

				var client = result1.Data;

				var result2 = AResult.Try(() => { return getLambda(client.Device); }, _useWriteLog);
				if (result2.IsValid) results.Add(result2.Data);
			});

			foreach (var ip in ipAddresses)
			{
				var thread = new Thread(action);
				threads.Add(thread);

				thread.Start(ip);
			}

			// Blocks until every device thread has finished, so the bag is complete before it is
			// copied.
			foreach (var thread in threads) thread.Join();

			return results.ToList();
		}

		/// <summary>
		/// Variant of GetItems that pairs each value with its address and passes the token on to
		/// getLambda. Unlike GetItems, it does not skip a client whose Device is null before
		/// calling the lambda.
		/// </summary>
		private static List<Wrapper<T>> GetItemsWrapped<T>(List<string> ipAddresses, Func<ModbusTcpClient, CancellationToken, T> getLambda, CancellationToken token)
		{
			var threads = new List<Thread>();
			var results = new ConcurrentBag<Wrapper<T>>();

			var action = new ParameterizedThreadStart((object obj) =>
			{
				if (!(obj is string)) return;
				var ip = (string)obj;

				var result1 = AResult.Try(() => { return ManagerTcpClient.GetDevice(ip); }, _useWriteLog);
				if (!result1.IsValid || result1.Data == null) return;

				var client = result1.Data;

				var result2 = AResult.Try(() => { return getLambda(client.Device, token); }, _useWriteLog);
				if (result2.IsValid) results.Add(new Wrapper<T>(ip, result2.Data));
			});

			foreach (var ip in ipAddresses)
			{
				var thread = new Thread(action);
				threads.Add(thread);

				thread.Start(ip);
			}

			foreach (var thread in threads) { thread.Join(); }

			return results.ToList();
		}

		/// <summary>
		/// For each address, reads the device's object and turns it into comparison rows through
		/// info.GetNameValuesAlter. Each row is stamped with the client's IP address and its value
		/// is replaced by its ToString(Providers) form. Rows from all devices are flattened into
		/// one list, grouped by device in no fixed order.
		/// </summary>
		private static List<XNameValueForA2500> GetNameValues<T>(List<string> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, T> getLambda)
		{
			var threads = new List<Thread>();
			var results = new ConcurrentBag<IEnumerable<XNameValueForA2500>>();

			var action = new ParameterizedThreadStart((object obj) =>
			{
				if (!(obj is string)) return;
				var ip = (string)obj;

				var result1 = AResult.Try(() => { return ManagerTcpClient.GetDevice(ip); }, _useWriteLog);
				if (!result1.IsValid || result1.Data == null) return;

				var client = result1.Data;

				var rData = AResult.Try(() => { return getLambda(client.Device); }, _useWriteLog);
				if (!rData.IsValid || rData.Data == null) return;

				// ToList forces the lazy iterator inside the Try, so a failure while producing
				// rows is handled per device.
				var result2 = AResult.Try(() => { return info.GetNameValuesAlter(new T[] { rData.Data }, Providers).ToList(); }, _useWriteLog);

				if (result2.IsValid)
				{
					var temp = new List<XNameValueForA2500>(result2.Data);

					foreach (var t in temp)
					{
						t.Address = client.IPAddress;
						t.Value = t.Value.ToString(Providers);
					}

					results.Add(temp);
				}
			});

			foreach (var ip in ipAddresses)
			{
				var thread = new Thread(action);
				threads.Add(thread);

				thread.Start(ip);
			}

			foreach (var thread in threads) thread.Join();

			return results.SelectMany(f => f).ToList();
		}

		/// <summary>
		/// Fan-out for CompareManually: the caller's lambda builds rows from the device and
		/// Providers, and this method only collects and flattens them.
		/// </summary>
		private static List<XNameValueForA2500> GetNameValuesWithList(List<string> ipAddresses, Func<ModbusTcpClient, List<IParseProvider>, List<XNameValueForA2500>> getNameValueLambda)
		{
			var threads = new List<Thread>();
			var results = new ConcurrentBag<IEnumerable<XNameValueForA2500>>();

			var action = new ParameterizedThreadStart((object obj) =>
			{
				if (!(obj is string)) return;
				var ip = (string)obj;

				var result1 = AResult.Try(() => { return ManagerTcpClient.GetDevice(ip); }, _useWriteLog);
				if (!result1.IsValid || result1.Data == null) return;

				var client = result1.Data;

				var result2 = AResult.Try(() => { return getNameValueLambda(client.Device, Providers); }, _useWriteLog);
				if (!result2.IsValid || result2.Data == null) return;
				results.Add(result2.Data);
			});

			foreach (var ip in ipAddresses)
			{
				var thread = new Thread(action);
				threads.Add(thread);

				thread.Start(ip);
			}

			foreach (var thread in threads) thread.Join();

			return results.SelectMany(f => f).ToList();
		}


		/// <summary>
		/// Fan-out for ApplyChangesManually. After the lambda has built a device's change rows,
		/// each row gets the client's address and its Prev and Curr values in ToString(Providers)
		/// form.
		/// </summary>
		private static List<XChangesForA2500> GetChangesWithList(List<string> ipAddresses, Func<ModbusTcpClient, List<IParseProvider>, List<XChangesForA2500>> getChangesLambda)
		{
			var threads = new List<Thread>();
			var results = new ConcurrentBag<IEnumerable<XChangesForA2500>>();

			var action = new ParameterizedThreadStart((object obj) =>
			{
				if (!(obj is string)) return;
				var ip = (string)obj;

				var result1 = AResult.Try(() => { return ManagerTcpClient.GetDevice(ip); }, _useWriteLog);
				if (!result1.IsValid || result1.Data == null) return;

				var client = result1.Data;

				var result2 = AResult.Try(() => { return getChangesLambda(client.Device, Providers); }, _useWriteLog);
				if (!result2.IsValid || result2.Data == null) return;

				if (result2.IsValid)
				{
					var temp = new List<XChangesForA2500>(result2.Data);

					foreach (var t in temp)
					{
						t.Address = client.IPAddress;
						t.Prev = t.Prev.ToString(Providers);
						t.Curr = t.Curr.ToString(Providers);
					}

					results.Add(temp);
				}
			});

			foreach (var ip in ipAddresses)
			{
				var thread = new Thread(action);
				threads.Add(thread);

				thread.Start(ip);
			}

			foreach (var thread in threads) thread.Join();

			return results.SelectMany(f => f).ToList();
		}

		/// <summary>
		/// For each address, reads the device's current object and lists how info's edits differ
		/// from it using GetChangesFrom. Rows are stamped and formatted like those from
		/// GetChangesWithList. A device that fails at any step contributes no rows.
		/// </summary>
		private static List<XChangesForA2500> GetChanges<T>(List<string> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, T> getLambda)
		{
			var threads = new List<Thread>();
			var results = new ConcurrentBag<IEnumerable<XChangesForA2500>>();

			var action = new ParameterizedThreadStart((object obj) =>
			{
				if (!(obj is string)) return;
				var ip = (string)obj;

				var result1 = AResult.Try(() => { return ManagerTcpClient.GetDevice(ip); }, _useWriteLog);
				if (!result1.IsValid || result1.Data == null) return;

				var client = result1.Data;

				var rData = AResult.Try(() => { return getLambda(client.Device); }, _useWriteLog);
				if (!rData.IsValid || rData.Data == null) return;

				var result2 = AResult.Try(() => { return info.GetChangesFrom(new T[] { rData.Data }, Providers).ToList(); }, _useWriteLog);

				if (result2.IsValid)
				{
					var temp = new List<XChangesForA2500>(result2.Data);

					foreach (var t in temp)
					{
						t.Address = client.IPAddress;
						t.Prev = t.Prev.ToString(Providers);
						t.Curr = t.Curr.ToString(Providers);
					}

					results.Add(temp);
				}
			});

			foreach (var ip in ipAddresses)
			{
				var thread = new Thread(action);
				threads.Add(thread);

				thread.Start(ip);
			}

			foreach (var thread in threads) thread.Join();

			return results.SelectMany(f => f).ToList();
		}

		/// <summary>
		/// Writes info's edits to each device by reading its current object, applying the changes
		/// with WriteChangesTo, and passing the result to setLambda. Each object is read from the
		/// device first, so fields that info does not change keep the device's own values.
		/// </summary>
		private static XBatchResult SetChanges<T>(List<string> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, T> getLambda, Action<ModbusTcpClient, T> setLambda)
		{
			var threads = new List<Thread>();
			var successful = new ConcurrentBag<string>();

			var action = new ParameterizedThreadStart((object obj) =>
			{
				if (!(obj is string)) return;
				var ip = (string)obj;

				var result1 = AResult.Try(() => { return ManagerTcpClient.GetDevice(ip); }, _useWriteLog);
				if (!result1.IsValid || result1.Data == null) return;
				var client = result1.Data;

				var rData = AResult.Try(() => { return getLambda(client.Device); }, _useWriteLog);
				if (!rData.IsValid) return;

				var result2 = AResult.Try(() =>
				{
					var temp = rData.Data;
					info.WriteChangesTo(temp);
					setLambda(client.Device, temp);

				}, _useWriteLog);

				// An address counts as successful only when both the change application and the
				// write completed without error.
				if (result2.IsValid) successful.Add(ip);
			});

			foreach (var ip in ipAddresses)
			{
				var thread = new Thread(action);
				threads.Add(thread);

				thread.Start(ip);
			}

			foreach (var thread in threads) thread.Join();

			// Every address not in the successful set is reported as failed. For example, with
			// addresses a, b and c, where b fails, Successful holds a and c in any order and Fail
			// holds b. Except also removes duplicates, so an address listed twice appears once in
			// Fail.
			var result3 = new XBatchResult()
			{
				Successful = successful.ToList(),
				Fail = ipAddresses.Except(successful).ToList()
			};

			return result3;
		}

		/// <summary>
		/// Calls setLambda on each device without reading it first; the outcome is split into
		/// successful and failed addresses the same way as in SetChanges.
		/// </summary>
		private static XBatchResult Set(List<string> ipAddresses, Action<ModbusTcpClient> setLambda)
		{
			var threads = new List<Thread>();
			var successful = new ConcurrentBag<string>();

			var action = new ParameterizedThreadStart((object obj) =>
			{
				if (!(obj is string)) return;
				var ip = (string)obj;

				var result1 = AResult.Try(() => { return ManagerTcpClient.GetDevice(ip); }, _useWriteLog);
				if (!result1.IsValid || result1.Data == null) return;

				var client = result1.Data;

				var result2 = AResult.Try(() => { setLambda(client.Device); }, _useWriteLog);
				if (result2.IsValid) successful.Add(ip);
			});

			foreach (var ip in ipAddresses)
			{
				var thread = new Thread(action);
				threads.Add(thread);

				thread.Start(ip);
			}

			foreach (var thread in threads) thread.Join();

			var result3 = new XBatchResult()
			{
				Successful = successful.ToList(),
				Fail = ipAddresses.Except(successful).ToList()
			};

			return result3;
		}


		/// <summary>
		/// Same flow as ApplyChanges, but the write step also passes info.GetFilter() to setLambda,
		/// so the writer receives the list of sections involved.
		/// </summary>
		public static void ApplyChangesSmart<T, TWatch>(List<string> ipAddrApply, TWatch info, Func<ModbusTcpClient, T> getLambda, Action<ModbusTcpClient, T, List<SectionType>> setLambda, bool hasBeenChange, OnCompleteApply onComplete)
			where TWatch : WatchableSmart<T>
		{
			var watch = new Stopwatch();
			var scheduler = TaskScheduler.FromCurrentSynchronizationContext();

			var task1 = new Task<List<XChangesForA2500>>(() =>
			{
				watch.Restart();
				ManagerTcpClient.WaitSemaphore();

				var results = AResult.Try(() =>
				{
					return GetChanges(ipAddrApply, info, getLambda);
				}, _useWriteLog);

				ManagerTcpClient.ReleaseSemaphore();
				watch.Stop();

				return results.IsValid ? results.Data : new List<XChangesForA2500>();

			}, TaskCreationOptions.LongRunning);

			var task2 = task1.ContinueWith(prev =>
			{
				var ctrl = new PanelChanges();
				ctrl.Changes = prev.Result.OrderBy(f => f.Address, _comparer).ThenBy(f => (f.Tag as int?) ?? int.MaxValue).ToList<XChangesCore>();

				var frm = new FormPopupBox();
				frm.Ctrl = ctrl;
				frm.StartPosition = FormStartPosition.CenterParent;
				return frm.ShowDialog();
			}, scheduler);

			var task3 = task2.ContinueWith(prev =>
			{
				var result = new XBatchResult();
				var submit = prev.Result == DialogResult.Yes;

				if (submit)
				{
					watch.Start();
					ManagerTcpClient.WaitSemaphore();

					var results = AResult.Try(() =>
					{
						return SetChangesSmart(ipAddrApply, info, getLambda, setLambda);
					}, _useWriteLog);

					if (results.IsValid) result = results.Data;

					ManagerTcpClient.ReleaseSemaphore();
					watch.Stop();
				}

				return new { HasChange = (submit || hasBeenChange), Result = result };

			}, CancellationToken.None, TaskContinuationOptions.LongRunning, TaskScheduler.Default);

			task3.ContinueWith(prev =>
			{
				if (onComplete != null) onComplete(watch.Elapsed, prev.Result.Result, prev.Result.HasChange);

			}, scheduler);

			task1.Start(TaskScheduler.Default);
		}

		/// <summary>
		/// Works like SetChanges, but GetFilter is called after WriteChangesTo and its list of
		/// sections is passed to setLambda with the updated object.
		/// </summary>
		private static XBatchResult SetChangesSmart<T, TWatch>(List<string> ipAddresses, TWatch info, Func<ModbusTcpClient, T> getLambda, Action<ModbusTcpClient, T, List<SectionType>> setLambda)
			where TWatch : WatchableSmart<T>
		{
			var threads = new List<Thread>();
			var successful = new ConcurrentBag<string>();

			var action = new ParameterizedThreadStart((object obj) =>
			{
				if (!(obj is string)) return;
				var ip = (string)obj;

				var result1 = AResult.Try(() => { return ManagerTcpClient.GetDevice(ip); }, _useWriteLog);
				if (!result1.IsValid || result1.Data == null) return;
				var client = result1.Data;

				var rData = AResult.Try(() => { return getLambda(client.Device); }, _useWriteLog);
				if (!rData.IsValid) return;

				var result2 = AResult.Try(() =>
				{
					var temp = rData.Data;
					info.WriteChangesTo(temp);
					var sections = info.GetFilter();

					setLambda(client.Device, temp, sections);

				}, _useWriteLog);

				if (result2.IsValid) successful.Add(ip);
			});

			foreach (var ip in ipAddresses)
			{
				var thread = new Thread(action);
				threads.Add(thread);

				thread.Start(ip);
			}

			foreach (var thread in threads) thread.Join();

			var result3 = new XBatchResult()
			{
				Successful = successful.ToList(),
				Fail = ipAddresses.Except(successful).ToList()
			};

			return result3;
		}
	}
}
