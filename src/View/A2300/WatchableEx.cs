/*
 * Runs Modbus reads and writes against a list of device addresses in the background and hands the
 * outcome to the UI thread. Each public entry point captures the calling thread's scheduler and
 * starts a long-running task. That task takes the ManagerTcpClientWithPort semaphore, fans out to
 * one thread per address through a private helper, and then continues on the captured scheduler to
 * update a Watchable, call back or open a popup. The apply methods add a modal confirmation step:
 * changes are gathered and shown first, and writes run only when the dialog returns Yes.
 * GetChangesFrom and GetChangesBetween compare objects property by property through reflection and
 * pass values through the shared parse providers before comparing.
 */
using LanvoNix.Modbus;
using LanvoNix.Util;
using LanvoNix.View.A2700;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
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
using System.Xml.Serialization;

namespace LanvoNix.View.A2300
{
    /// <summary>
    /// The only static state is the provider list, the address comparer and the logging flag. Every
    /// helper builds and returns a fresh collection, so concurrent calls share only those fields
    /// and the device manager's semaphore.
    /// </summary>
    public static class WatchableExA2300
    {
        /// <summary>
        /// Receives the time measured by the shared stopwatch, the per-address write outcome, and
        /// whether anything counts as changed: the dialog answer ORed with the caller's flag.
        /// </summary>
        public delegate void OnCompleteDelegate(TimeSpan elapsed, XBatchResult batchResult, bool isChanged);
        /// <summary>
        /// Maps a raw property value to the value that is compared. It also receives the owning
        /// object, which may be null, and the property name, so one delegate can treat each
        /// property differently.
        /// </summary>
        public delegate object OnParseDelegate<in T>(T config, string propName, object src);

        /// <summary>
        /// Formatting chain applied in list order: each provider's output is the next one's input,
        /// so a later provider sees values already converted by the earlier ones.
        /// </summary>
        private static List<IParseProvider> _providers = new List<IParseProvider>();
        /// <summary>
        /// Returns the same list instance, so anything added through it takes part in every later
        /// comparison and formatting call in this class.
        /// </summary>
        public static List<IParseProvider> Providers { get { return _providers; } }

        /// <summary>
        /// Orders change rows by address when the change dialogs sort them.
        /// </summary>
        private static ComparerIPAddressWithPort _comparer = new ComparerIPAddressWithPort();
        /// <summary>
        /// Passed as the second argument to every AResult.Try call in this class.
        /// </summary>
        private static bool _useAResultLog = true;

        static WatchableExA2300()
        {
            // The first provider turns enum values into strings through
            // _MyExtensions.ToStringIfEnumType and passes any other value through unchanged, so
            // every provider after it receives text for enums.
            _providers.Add(new Provider<object, object>(f => f is Enum ? _MyExtensions.ToStringIfEnumType(f) : f));
            _providers.Add(new ProviderStringTrim());
            _providers.Add(new ProviderMacAddress());
            _providers.Add(new ProviderIPAddress());
            // Registered last, so it receives values that every earlier provider has already
            // handled.
            _providers.Add(new ProviderDateTime("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// Reads one T from each address and folds the results into info on the UI thread. No
        /// result resets the pending changes, exactly one is applied directly, and two or more are
        /// merged through the providers. It must be called on a thread that has a synchronization
        /// context, because the continuation's scheduler is taken from it.
        /// </summary>
        public static void Refresh<T>(List<string> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, T> getLambda, Action<TimeSpan> onComplete = null)
        {
            var watch = new Stopwatch();
            // TaskScheduler.FromCurrentSynchronizationContext throws when the calling thread has
            // no synchronization context, so a call from a plain worker thread fails here before
            // any work starts.
            var renderer = TaskScheduler.FromCurrentSynchronizationContext();
            var task = new Task<List<T>>(() =>
            {
                watch.Restart();
                // The semaphore is held for the whole fan-out, so this read does not overlap the
                // other operations in this class that take it.
                ManagerTcpClientWithPort.WaitSemaphore();
                var resultData = AResult.Try(() => GetItems<T>(ipAddresses, getLambda), _useAResultLog);
                ManagerTcpClientWithPort.ReleaseSemaphore();
                watch.Stop();

                // A failed batch becomes an empty list, which the continuation treats as if no
                // device had answered.
                return resultData.IsValid ? resultData.Data : new List<T>();
            }, TaskCreationOptions.LongRunning);
            // Runs on the captured UI scheduler, so info and onComplete are touched only from that
            // thread. watch.Elapsed is final here because the task has already finished.
            task.ContinueWith(prev =>
            {
                if (info != null)
                {
                    // Example: with three addresses where one device cannot be reached, two
                    // results arrive and MergeChanges is used; if only one device answers, its
                    // data is applied as it is.
                    if (prev.Result.Count <= 0)
                        info.ResetChanges();
                    else if (prev.Result.Count == 1)
                        info.ApplyChanges(prev.Result.ElementAt(0));
                    else
                        info.MergeChanges(prev.Result, _providers);
                }

                if (onComplete != null)
                    onComplete(watch.Elapsed);
            }, renderer);
            // The task is created cold and started on the default scheduler, so the work leaves
            // the UI thread while the continuation still returns to it.
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Hands the raw list to onComplete instead of updating a Watchable. The list holds only
        /// the results of devices that answered, in no fixed order, and does not say which address
        /// each result came from.
        /// </summary>
        public static void RefreshManually<T>(this List<string> ipAddresses, Func<ModbusTcpClient, T> getLambda, Action<TimeSpan, List<T>> onComplete, bool useBlocking = false)
        {
            var watch = new Stopwatch();
            var renderer = TaskScheduler.FromCurrentSynchronizationContext();
            var task = new Task<List<T>>(() =>
            {
                watch.Restart();
                // The semaphore is taken only when useBlocking is true, so by default this read
                // may run alongside other operations in this class.
                if (useBlocking) ManagerTcpClientWithPort.WaitSemaphore();
                var resultData = AResult.Try(() => GetItems<T>(ipAddresses, getLambda), _useAResultLog);
                // Release is guarded by the same flag, which keeps each wait paired with one
                // release.
                if (useBlocking) ManagerTcpClientWithPort.ReleaseSemaphore();
                watch.Stop();

                return resultData.IsValid ? resultData.Data : new List<T>();
            }, TaskCreationOptions.LongRunning);
            task.ContinueWith(prev =>
            {
                if (onComplete != null)
                    onComplete(watch.Elapsed, prev.Result);
            }, renderer);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Like the overload above, but each result is wrapped with the address string that
        /// produced it, so callers can match results to devices; this overload always holds the
        /// semaphore.
        /// </summary>
        public static void RefreshManually<T>(this List<string> ipAddresses, Func<ModbusTcpClient, T> getLambda, Action<List<Wrapper<T>>, TimeSpan> onComplete)
        {
            var watch = new Stopwatch();
            var renderer = TaskScheduler.FromCurrentSynchronizationContext();
            var task = new Task<List<Wrapper<T>>>(() =>
            {
                watch.Restart();
                ManagerTcpClientWithPort.WaitSemaphore();
                var resultData = AResult.Try(() => GetItemsWrapped<T>(ipAddresses, getLambda), _useAResultLog);
                ManagerTcpClientWithPort.ReleaseSemaphore();
                watch.Stop();

                return resultData.IsValid ? resultData.Data : new List<Wrapper<T>>();
            }, TaskCreationOptions.LongRunning);
            task.ContinueWith(prev =>
            {
                // The argument order is list first and elapsed second, the reverse of the
                // unwrapped overload.
                if (onComplete != null)
                    onComplete(prev.Result, watch.Elapsed);
            }, renderer);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// The token is only handed to getLambda for each device. It does not stop the task from
        /// starting or the threads from being joined, so cancellation ends work only as far as the
        /// lambda observes it.
        /// </summary>
        public static void RefreshManually<T>(this List<string> ipAddresses, Func<ModbusTcpClient, CancellationToken, T> getLambda, CancellationToken token, Action<List<Wrapper<T>>, TimeSpan> onComplete)
        {
            var watch = new Stopwatch();
            var renderer = TaskScheduler.FromCurrentSynchronizationContext();
            var task = new Task<List<Wrapper<T>>>(() =>
            {
                watch.Restart();
                ManagerTcpClientWithPort.WaitSemaphore();
                var resultData = AResult.Try(() => GetItemsWrapped<T>(ipAddresses, getLambda, token), _useAResultLog);
                ManagerTcpClientWithPort.ReleaseSemaphore();
                watch.Stop();

                return resultData.IsValid ? resultData.Data : new List<Wrapper<T>>();
            }, TaskCreationOptions.LongRunning);
            task.ContinueWith(prev =>
            {
                // A cancelled run drops its results silently: onComplete is not called at all,
                // even when some devices had already answered.
                if (token.IsCancellationRequested) return;
                if (onComplete != null)
                    onComplete(prev.Result, watch.Elapsed);
            }, renderer);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Reads one T per address, expands each into name/value rows through info.GetNameValues
        /// and shows all rows together in a non-modal comparison popup.
        /// </summary>
        public static void Compare<T>(List<string> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, T> getLambda, Action<TimeSpan> onComplete, string windowTitle = null)
        {
            var watch = new Stopwatch();
            var renderer = TaskScheduler.FromCurrentSynchronizationContext();
            var task = new Task<List<XNameValue>>(() =>
            {
                watch.Restart();
                ManagerTcpClientWithPort.WaitSemaphore();
                var resultData = AResult.Try(() => GetNameValues(ipAddresses, info, getLambda), _useAResultLog);
                ManagerTcpClientWithPort.ReleaseSemaphore();
                watch.Stop();

                return resultData.IsValid ? resultData.Data : new List<XNameValue>();
            }, TaskCreationOptions.LongRunning);
            task.ContinueWith(prev =>
            {
                // onComplete runs before the popup is built, so it receives the elapsed time while
                // the panel is not yet visible.
                if (onComplete != null)
                    onComplete(watch.Elapsed);

                var panel = new PanelComparison();
                panel.NameValuePairs = prev.Result;
                // A non-null windowTitle is appended to the panel's own title with a separator;
                // null leaves the default title.
                if (windowTitle != null) panel.Title = String.Format("{0} ― {1}", panel.Title, windowTitle);

                var form = new FormPopupBox();
                form.Ctrl = panel;
                form.StartPosition = FormStartPosition.CenterParent;
                // Show is non-modal, so this continuation ends at once and the popup stays open on
                // its own.
                form.Show();
            }, renderer);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Like Compare, but getLambda returns several T per device. The rows of each element carry
        /// its index in AddressAlias, so rows from the same device can be told apart.
        /// </summary>
        public static void CompareManually<T>(List<string> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, List<T>> getLambda, Action<TimeSpan> onComplete, string windowTitle = null)
        {
            var watch = new Stopwatch();
            var renderer = TaskScheduler.FromCurrentSynchronizationContext();
            var task = new Task<List<XNameValue>>(() =>
            {
                watch.Restart();
                ManagerTcpClientWithPort.WaitSemaphore();
                var resultData = AResult.Try(() => GetNameValuesWithList(ipAddresses, info, getLambda), _useAResultLog);
                ManagerTcpClientWithPort.ReleaseSemaphore();
                watch.Stop();

                return resultData.IsValid ? resultData.Data : new List<XNameValue>();
            }, TaskCreationOptions.LongRunning);
            task.ContinueWith(prev =>
            {
                if (onComplete != null)
                    onComplete(watch.Elapsed);

                var panel = new PanelComparison();
                panel.NameValuePairs = prev.Result;
                if (windowTitle != null) panel.Title = String.Format("{0} ― {1}", panel.Title, windowTitle);

                var form = new FormPopupBox();
                form.Ctrl = panel;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Show();
            }, renderer);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Non-generic form where the caller builds the name/value rows itself. The lambda receives
        /// the shared providers for formatting, and its rows are shown as returned, with no address
        /// stamping or value formatting added here.
        /// </summary>
        public static void CompareManually(List<string> ipAddresses, Func<ModbusTcpClient, List<IParseProvider>, List<XNameValue>> getNameValueLambda, Action<TimeSpan> onComplete, string windowTitle = null)
        {
            var watch = new Stopwatch();
            var renderer = TaskScheduler.FromCurrentSynchronizationContext();
            var task = new Task<List<XNameValue>>(() =>
            {
                watch.Restart();
                ManagerTcpClientWithPort.WaitSemaphore();
                var resultData = AResult.Try(() => GetNameValuesWithList(ipAddresses, getNameValueLambda), _useAResultLog);
                ManagerTcpClientWithPort.ReleaseSemaphore();
                watch.Stop();

                return resultData.IsValid ? resultData.Data : new List<XNameValue>();
            }, TaskCreationOptions.LongRunning);
            task.ContinueWith(prev =>
            {
                if (onComplete != null)
                    onComplete(watch.Elapsed);

                var panel = new PanelComparison();
                panel.NameValuePairs = prev.Result;
                if (windowTitle != null) panel.Title = String.Format("{0} ― {1}", panel.Title, windowTitle);

                var form = new FormPopupBox();
                form.Ctrl = panel;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Show();
            }, renderer);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Runs setLambda once per address and reports which addresses succeeded and which failed.
        /// </summary>
        public static void Apply(List<string> ipAddrApply, Action<ModbusTcpClient> setLambda, Action<TimeSpan, XBatchResult> onComplete)
        {
            var watch = new Stopwatch();
            var renderer = TaskScheduler.FromCurrentSynchronizationContext();
            var task = new Task<XBatchResult>(() =>
            {
                // Start on a newly created stopwatch measures the same span that Restart would.
                watch.Start();
                ManagerTcpClientWithPort.WaitSemaphore();
                var resultData = AResult.Try(() => Set(ipAddrApply, setLambda), _useAResultLog);
                ManagerTcpClientWithPort.ReleaseSemaphore();
                watch.Stop();

                // When the batch itself fails, a new XBatchResult is reported instead of the
                // helper's tally.
                return resultData.IsValid ? resultData.Data : new XBatchResult();
            }, TaskCreationOptions.LongRunning);
            task.ContinueWith(prev =>
            {
                if (onComplete != null)
                    onComplete(watch.Elapsed, prev.Result);
            }, renderer);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Works in three stages. A background read builds the difference between info and each
        /// device, and the UI shows it in a modal dialog. Only a Yes answer triggers the write,
        /// which reads each device again, writes info's changes into that fresh copy and sends it
        /// back.
        /// </summary>
        public static void ApplyChanges<T>(List<string> ipAddrApply, Watchable<T> info, Func<ModbusTcpClient, T> getLambda, Action<ModbusTcpClient, T> setLambda, bool hasBeenChange, OnCompleteDelegate onComplete)
        {
            var watch = new Stopwatch();
            var renderer = TaskScheduler.FromCurrentSynchronizationContext();
            var task = new Task<List<XChangesForA2300>>(() =>
            {
                watch.Restart();
                ManagerTcpClientWithPort.WaitSemaphore();
                var resultData = AResult.Try(() => GetChanges(ipAddrApply, info, getLambda), _useAResultLog);
                ManagerTcpClientWithPort.ReleaseSemaphore();
                watch.Stop();

                return resultData.IsValid ? resultData.Data : new List<XChangesForA2300>();
            }, TaskCreationOptions.LongRunning);
            task.ContinueWith(prev =>
            {
                var panel = new PanelChanges();
                // Rows are sorted by address with _comparer and then by Offset.
                // ToList<XChangesCore> compiles only because each change item converts to
                // XChangesCore by reference.
                panel.Changes = prev.Result.OrderBy(f => f.Address, _comparer).ThenBy(f => f.Offset).ToList<XChangesCore>();

                var form = new FormPopupBox();
                form.Ctrl = panel;
                form.StartPosition = FormStartPosition.CenterParent;
                // ShowDialog blocks this UI continuation until the dialog closes, and its result
                // becomes the input of the next stage.
                return form.ShowDialog();
            }, renderer)
            .ContinueWith(prev =>
            {
                // This stage runs as long-running work on the default scheduler, so the writes
                // happen off the UI thread even though the stage before ran on it.
                var batchResult = new XBatchResult();
                // Any answer other than Yes, including closing the dialog, skips the write and
                // keeps the new, unfilled XBatchResult.
                var yes = prev.Result == DialogResult.Yes;

                if (yes)
                {
                    // Start rather than Restart, so the reported time is the read plus the write;
                    // the time the dialog was open is not counted because the watch was stopped.
                    watch.Start();
                    ManagerTcpClientWithPort.WaitSemaphore();
                    var resultData = AResult.Try(() => SetChanges(ipAddrApply, info, getLambda, setLambda), _useAResultLog);
                    if (resultData.IsValid) batchResult = resultData.Data;
                    ManagerTcpClientWithPort.ReleaseSemaphore();
                    watch.Stop();
                }

                // Example: declining the dialog while hasBeenChange is true still reports a
                // change, with an unfilled batch result.
                return new { HasChange = yes | hasBeenChange, Result = batchResult };
            }, CancellationToken.None, TaskContinuationOptions.LongRunning, TaskScheduler.Default)
            .ContinueWith(prev =>
            {
                // Back on the UI scheduler, onComplete is always called here, even when nothing
                // was written.
                if (onComplete != null)
                    onComplete(watch.Elapsed, prev.Result.Result, prev.Result.HasChange);
            }, renderer);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Same three-stage flow, but the caller supplies both the change rows and the writer.
        /// setLambda receives nothing from the rows shown, so what it writes is decided entirely by
        /// the caller.
        /// </summary>
        public static void ApplyChangesManually(List<string> ipAddrApply, Func<ModbusTcpClient, List<IParseProvider>, List<XChangesForA2300>> getChangesLambda, Action<ModbusTcpClient> setLambda, bool hasBeenChange, OnCompleteDelegate onComplete)
        {
            var watch = new Stopwatch();
            var renderer = TaskScheduler.FromCurrentSynchronizationContext();

            var task = new Task<List<XChangesForA2300>>(() =>
            {
                watch.Restart();
                ManagerTcpClientWithPort.WaitSemaphore();
                var resultData = AResult.Try(() => GetChangesWithList(ipAddrApply, getChangesLambda), _useAResultLog);
                ManagerTcpClientWithPort.ReleaseSemaphore();
                watch.Stop();

                return resultData.IsValid ? resultData.Data : new List<XChangesForA2300>();
            }, TaskCreationOptions.LongRunning);
            task.ContinueWith(prev =>
            {
                var panel = new PanelChangesForList();
                // Sorting goes by address, then SubSection, then Offset, then Name, so rows built
                // with different sections stay grouped within each device.
                panel.Changes = 
                    prev.Result.OrderBy(f => f.Address, _comparer)
                    .ThenBy(f => f.SubSection).ThenBy(f => f.Offset).ThenBy(f => f.Name).ToList<XChangesCore>();

                var form = new FormPopupBox();
                form.Ctrl = panel;
                form.StartPosition = FormStartPosition.CenterParent;
                return form.ShowDialog();
            }, renderer)
            .ContinueWith(prev =>
            {
                var batchResult = new XBatchResult();
                var yes = prev.Result == DialogResult.Yes;

                if (yes)
                {
                    watch.Start();
                    ManagerTcpClientWithPort.WaitSemaphore();
                    // Set is used instead of SetChanges, so the devices are not read again before
                    // writing.
                    var resultData = AResult.Try(() => Set(ipAddrApply, setLambda), _useAResultLog);
                    if (resultData.IsValid) batchResult = resultData.Data;
                    ManagerTcpClientWithPort.ReleaseSemaphore();
                    watch.Stop();
                }

                return new { HasChange = yes | hasBeenChange, Result = batchResult };
            }, CancellationToken.None, TaskContinuationOptions.LongRunning, TaskScheduler.Default)
            .ContinueWith(prev =>
            {
                if (onComplete != null)
                    onComplete(watch.Elapsed, prev.Result.Result, prev.Result.HasChange);
            }, renderer);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Variant that adds caller-supplied rows to those read from the devices before they are
        /// shown.
        /// </summary>
        public static void ApplyChangesManually(List<string> ipAddrApply, List<XChangesForA2300> initialValue, Func<ModbusTcpClient, List<IParseProvider>, List<XChangesForA2300>> getChangesLambda, Action<ModbusTcpClient> setLambda, bool hasBeenChange, OnCompleteDelegate onComplete)
        {
            var watch = new Stopwatch();
            var renderer = TaskScheduler.FromCurrentSynchronizationContext();
            var task = new Task<List<XChangesForA2300>>(() =>
            {
                watch.Restart();
                ManagerTcpClientWithPort.WaitSemaphore();
                var resultData = AResult.Try(() => GetChangesWithList(ipAddrApply, getChangesLambda), _useAResultLog);
                ManagerTcpClientWithPort.ReleaseSemaphore();
                watch.Stop();

                return resultData.IsValid ? resultData.Data : new List<XChangesForA2300>();
            }, TaskCreationOptions.LongRunning);
            task.ContinueWith(prev =>
            {
                // The fetched rows are copied into a new list, so appending initialValue does not
                // touch prev.Result.
                var changes = new List<XChangesForA2300>(prev.Result);
                // initialValue rows skip the address stamping and provider formatting that
                // GetChangesWithList applies, so they appear with whatever Address, Prev and Curr
                // they already had.
                if (initialValue != null) changes.AddRange(initialValue);

                var panel = new PanelChangesForList();
                panel.Changes =
                    changes.OrderBy(f => f.Address, _comparer)
                    .ThenBy(f => f.SubSection).ThenBy(f => f.Offset).ThenBy(f => f.Name).ToList<XChangesCore>();

                var form = new FormPopupBox();
                form.Ctrl = panel;
                form.StartPosition = FormStartPosition.CenterParent;
                return form.ShowDialog();
            }, renderer)
            .ContinueWith(prev =>
            {
                var batchResult = new XBatchResult();
                var yes = prev.Result == DialogResult.Yes;

                if (yes)
                {
                    watch.Start();
                    ManagerTcpClientWithPort.WaitSemaphore();
                    var resultData = AResult.Try(() => Set(ipAddrApply, setLambda), _useAResultLog);
                    if (resultData.IsValid) batchResult = resultData.Data;
                    ManagerTcpClientWithPort.ReleaseSemaphore();
                    watch.Stop();
                }

                return new { HasChange = yes | hasBeenChange, Result = batchResult };
            }, CancellationToken.None, TaskContinuationOptions.LongRunning, TaskScheduler.Default)
            .ContinueWith(prev =>
            {
                if (onComplete != null)
                    onComplete(watch.Elapsed, prev.Result.Result, prev.Result.HasChange);
            }, renderer);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Builds a copy of it, merges others into the copy, and yields one row for each public
        /// property whose value differs between the original and the merged copy.
        /// </summary>
        public static IEnumerable<XChangesForA2300> GetChangesFrom<T>(this Watchable<T> it, IEnumerable<T> others)
        {
            var propType = it.GetType();
            // The merge goes into the copy, so the original watchable is not changed by this
            // method.
            var a = Watchable.CreateNewObject<Watchable<T>>(it);

            // No providers are passed to this merge.
            a.MergeChanges(others, null);

            // Each public property is read as an XObject and then dereferenced, so the watchable
            // type is expected to expose only XObject-valued properties.
            var properties = propType.GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                var iter = properties[i];
                var src = iter.GetValue(it, null) as XObject;
                var dst = iter.GetValue(a, null) as XObject;
                // Properties whose parameter is null or DBNull are not compared.
                if (src.Parameter == null || src.Parameter.Equals(DBNull.Value)) continue;
                if (src.DisplayOnly || dst.DisplayOnly) continue;

                var srcValue = src.Parameter;
                var dstValue = dst.Parameter;
                // The original's converter takes precedence, the copy's is used only when the
                // original has none, and the same converter formats both sides.
                var converter = src.Converter ?? dst.Converter;
                if (converter != null)
                {
                    srcValue = converter.FormatHandler(srcValue);
                    dstValue = converter.FormatHandler(dstValue);
                }
                // Equals is called on the original's value, so values of different runtime types
                // count as different even when they look alike.
                if (srcValue.Equals(dstValue)) continue;

                // The merged copy's value is passed before the original's, and the address is left
                // empty for the caller to fill in.
                yield return new XChangesForA2300(string.Empty, iter.Name, dstValue, srcValue);
            }
        }

        /// <summary>
        /// Extended form used by GetChanges: it adds the provider chain and takes row names and
        /// order from the bound control.
        /// </summary>
        public static IEnumerable<XChangesForA2300> GetChangesFrom<T>(this Watchable<T> it, IEnumerable<T> others, IEnumerable<IParseProvider> providers, bool showAll = false)
        {
            var propType = it.GetType();
            var a = Watchable.CreateNewObject<Watchable<T>>(it);

            a.MergeChanges(others, null);

            var properties = propType.GetProperties();
            for(int i = 0; i < properties.Length; i++)
            {
                var iter = properties[i];
                var src = iter.GetValue(it, null) as XObject;
                var dst = iter.GetValue(a, null) as XObject;
                // With showAll set, properties in the XObjectState.Default state are dropped and
                // every other one is yielded even when unchanged; without it, only differing
                // values are yielded.
                if (showAll && src.BackColor.Equals(XObjectState.Default)) continue;
                if (src.Parameter == null || src.Parameter.Equals(DBNull.Value)) continue;
                if (src.DisplayOnly || dst.DisplayOnly) continue;

                var srcValue = src.Parameter;
                var dstValue = dst.Parameter;
                var converter = src.Converter ?? dst.Converter;
                if (converter != null)
                {
                    srcValue = converter.FormatHandler(srcValue);
                    dstValue = converter.FormatHandler(dstValue);
                }

                // Providers run after the converter, in list order, and each is applied to both
                // sides.
                if (providers != null)
                {
                    foreach (var provider in providers)
                    {
                        srcValue = provider.FormatHandler(srcValue);
                        dstValue = provider.FormatHandler(dstValue);
                    }
                }

                if (showAll || !srcValue.Equals(dstValue))
                {
                    string name;
                    int offset;
                    // Without a bound control, the row is named by Alias (empty when null) and
                    // ordered by DisplayIndex. With one, the control's text gives the name,
                    // prefixed by a non-blank alias, so alias Port and text Speed give Port Speed,
                    // and TabIndex gives the order.
                    if (src.ReferenceControl == null)
                    {
                        name = src.Alias ?? String.Empty;
                        offset = src.DisplayIndex;
                    }
                    else
                    {
                        if (String.IsNullOrWhiteSpace(src.Alias))
                            name = src.ReferenceControl.Text;
                        else
                            name = String.Format("{0} {1}", src.Alias, src.ReferenceControl.Text);
                        offset = src.ReferenceControl.TabIndex;
                    }

                    yield return new XChangesForA2300(String.Empty, name, dstValue, srcValue) { Offset = offset };
                }
            }
        }

        /// <summary>
        /// Fan-out used by Refresh and the first RefreshManually, with one dedicated thread per
        /// address resolving its device and calling getLambda. A device that cannot be resolved,
        /// resolves to null or whose lambda fails adds nothing, so the result can be shorter than
        /// the address list. ConcurrentBag gives no order.
        /// </summary>
        private static List<T> GetItems<T>(List<string> ipAddresses, Func<ModbusTcpClient, T> getLambda)
        {
            var threads = new List<Thread>();
            var results = new ConcurrentBag<T>();

            var r_lambda = new ParameterizedThreadStart(obj =>
            {
                // Thread.Start passes each element as object, and anything that is not a string is
                // ignored.
                if (!(obj is string)) return;

                var ip = (string)obj;
                // The string-to-AddressPair cast relies on a conversion that AddressPair defines.
                var tuple = AResult.Try(() => ManagerTcpClientWithPort.GetDevice((AddressPair)ip), _useAResultLog);
                if (!tuple.IsValid || tuple.Data == null) return;

                var client = tuple.Data;

                var result = AResult.Try(() => getLambda(client.Device), _useAResultLog);
                if (result.IsValid)
                {
                    results.Add(result.Data);
                }
            });

            // Threads are not pooled: ten addresses start ten threads, and each one lives until
            // its device call returns.
            foreach (var iter in ipAddresses)
            {
                var thread = new Thread(r_lambda);
                threads.Add(thread);
                thread.Start(iter);
            }

            // Joining every thread means the outer task, and the semaphore it holds, wait for the
            // slowest device.
            foreach (var iter in threads)
            {
                iter.Join();
            }

            // Only IsValid is checked before adding, so a null result from getLambda is kept,
            // unlike in the name/value helpers.
            return results.ToList();
        }

        /// <summary>
        /// Same fan-out, pairing each result with the address string that produced it.
        /// </summary>
        private static List<Wrapper<T>> GetItemsWrapped<T>(List<string> ipAddresses, Func<ModbusTcpClient, T> getLambda)
        {
            var threads = new List<Thread>();
            var results = new ConcurrentBag<Wrapper<T>>();

            var r_lambda = new ParameterizedThreadStart(obj =>
            {
                if (!(obj is string)) return;

                var ip = (string)obj;
                var tuple = AResult.Try(() => ManagerTcpClientWithPort.GetDevice((AddressPair)ip), _useAResultLog);
                if (!tuple.IsValid || tuple.Data == null) return;

                var client = tuple.Data;

                var result = AResult.Try(() => getLambda(client.Device), _useAResultLog);
                if (result.IsValid)
                    results.Add(new Wrapper<T>(ip, result.Data));
            });

            foreach (var iter in ipAddresses)
            {
                var thread = new Thread(r_lambda);
                threads.Add(thread);
                thread.Start(iter);
            }

            foreach (var iter in threads)
            {
                iter.Join();
            }

            return results.ToList();
        }

        /// <summary>
        /// Cancellation-aware fan-out: the token reaches only getLambda, so every thread is still
        /// started and joined.
        /// </summary>
        private static List<Wrapper<T>> GetItemsWrapped<T>(List<string> ipAddresses, Func<ModbusTcpClient, CancellationToken, T> getLambda, CancellationToken token)
        {
            var threads = new List<Thread>();
            var results = new ConcurrentBag<Wrapper<T>>();

            var r_lambda = new ParameterizedThreadStart(obj =>
            {
                if (!(obj is string)) return;

                var ip = (string)obj;
                var tuple = AResult.Try(() => ManagerTcpClientWithPort.GetDevice((AddressPair)ip), _useAResultLog);
                if (!tuple.IsValid || tuple.Data == null) return;

                var client = tuple.Data;

                var result = AResult.Try(() => getLambda(client.Device, token), _useAResultLog);
                if (result.IsValid)
                    results.Add(new Wrapper<T>(ip, result.Data));
            });

            foreach (var iter in ipAddresses)
            {
                var thread = new Thread(r_lambda);
                threads.Add(thread);
                thread.Start(iter);
            }

            foreach (var iter in threads)
            {
                iter.Join();
            }

            return results.ToList();
        }

        /// <summary>
        /// For each device, reads one T and expands it into name/value rows through info, using the
        /// shared providers and a dash separator. Each row is then stamped with the client's
        /// address and has its value formatted again through the providers.
        /// </summary>
        private static List<XNameValue> GetNameValues<T>(List<string> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, T> getLambda)
        {
            var threads = new List<Thread>();
            var results = new ConcurrentBag<IEnumerable<XNameValue>>();

            var r_lambda = new ParameterizedThreadStart(obj =>
            {
                if (!(obj is string)) return;

                var ip = (string)obj;
                var tupleClient = AResult.Try(() => ManagerTcpClientWithPort.GetDevice((AddressPair)ip), _useAResultLog);
                if (!tupleClient.IsValid || tupleClient.Data == null) return;

                var client = tupleClient.Data;

                var rData = AResult.Try(() => getLambda(client.Device), _useAResultLog);
                // A failed or null read is skipped, so that device contributes no rows.
                if (!rData.IsValid || rData.Data == null) return;

                var result = AResult.Try(() => info.GetNameValues(new[] { rData.Data }, _providers, " ― ").ToList(), _useAResultLog);
                if (result.IsValid)
                {
                    var pairs = new List<XNameValue>(result.Data);

                    foreach (var item in pairs)
                    {
                        // The address comes from the resolved client, cast to string, and not from
                        // the input string.
                        item.Address = (string)client.Address;
                        item.Value = _MyExtensions.ToString(item.Value, _providers);
                    }

                    results.Add(pairs);
                }
            });

            foreach (var iter in ipAddresses)
            {
                var thread = new Thread(r_lambda);
                threads.Add(thread);
                thread.Start(iter);
            }

            foreach (var iter in threads)
            {
                iter.Join();
            }

            // Flattens the per-device lists into one list; the rows of one device stay together,
            // but the devices come in no fixed order.
            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Version for lambdas that return many T per device; each element is expanded on its own.
        /// </summary>
        private static List<XNameValue> GetNameValuesWithList<T>(List<string> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, List<T>> getLambda)
        {
            var threads = new List<Thread>();
            var results = new ConcurrentBag<IEnumerable<XNameValue>>();

            var r_lambda = new ParameterizedThreadStart(obj =>
            {
                if (!(obj is string)) return;

                var ip = (string)obj;
                var tupleClient = AResult.Try(() => ManagerTcpClientWithPort.GetDevice((AddressPair)ip), _useAResultLog);
                if (!tupleClient.IsValid || tupleClient.Data == null) return;

                var client = tupleClient.Data;

                var rData = AResult.Try(() => getLambda(client.Device), _useAResultLog);
                if (!rData.IsValid || rData.Data == null) return;

                for (int i = 0; i < rData.Data.Count; i++)
                {
                    var data = rData.Data[i];
                    var result = AResult.Try(() => info.GetNameValues(new[] { data }, _providers, " ― ").ToList(), _useAResultLog);
                    // An entry that could not be converted is skipped, like the single-object
                    // variant.
                    if (!result.IsValid) continue;
                    var pairs = new List<XNameValue>(result.Data);

                    foreach (var item in pairs)
                    {
                        item.Address = (string)client.Address;
                        // Example: a device returning three entries gives rows with AddressAlias
                        // 0, 1 and 2.
                        item.AddressAlias = i;
                        item.Value = _MyExtensions.ToString(item.Value, _providers);
                    }

                    results.Add(pairs);
                }
            });

            foreach (var iter in ipAddresses)
            {
                var thread = new Thread(r_lambda);
                threads.Add(thread);
                thread.Start(iter);
            }

            foreach (var iter in threads)
            {
                iter.Join();
            }

            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Leaves row building to the caller's lambda and only collects the non-null lists it
        /// returns.
        /// </summary>
        private static List<XNameValue> GetNameValuesWithList(List<string> ipAddresses, 
            Func<ModbusTcpClient, List<IParseProvider>, List<XNameValue>> getNameValueLambda)
        {
            var threads = new List<Thread>();
            var results = new ConcurrentBag<IEnumerable<XNameValue>>();

            var r_lambda = new ParameterizedThreadStart(obj =>
            {
                if (!(obj is string)) return;

                var ip = (string)obj;
                var tupleClient = AResult.Try(() => ManagerTcpClientWithPort.GetDevice((AddressPair)ip), _useAResultLog);
                if (!tupleClient.IsValid || tupleClient.Data == null) return;

                var client = tupleClient.Data;

                var rData = AResult.Try(() => getNameValueLambda(client.Device, _providers), _useAResultLog);
                if (!rData.IsValid || rData.Data == null) return;

                // The lambda's list is stored as it is, without the address stamping done by the
                // other name/value helpers.
                results.Add(rData.Data);
            });

            foreach (var iter in ipAddresses)
            {
                var thread = new Thread(r_lambda);
                threads.Add(thread);
                thread.Start(iter);
            }

            foreach (var iter in threads)
            {
                iter.Join();
            }

            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Collects caller-built change rows per device, then stamps each with the client's address
        /// and formats Prev and Curr through the providers.
        /// </summary>
        private static List<XChangesForA2300> GetChangesWithList(List<string> ipAddresses, 
            Func<ModbusTcpClient, List<IParseProvider>, List<XChangesForA2300>> getChangesLambda)
        {
            var threads = new List<Thread>();
            var results = new ConcurrentBag<IEnumerable<XChangesForA2300>>();

            var r_lambda = new ParameterizedThreadStart(obj =>
            {
                if (!(obj is string)) return;

                var ip = (string)obj;
                var tupleClient = AResult.Try(() => ManagerTcpClientWithPort.GetDevice((AddressPair)ip), _useAResultLog);
                if (!tupleClient.IsValid || tupleClient.Data == null) return;

                var client = tupleClient.Data;

                var rData = AResult.Try(() => getChangesLambda(client.Device, _providers), _useAResultLog);
                if (!rData.IsValid || rData.Data == null) return;

                if (rData.IsValid)
                {
                    var pairs = new List<XChangesForA2300>(rData.Data);

                    foreach (var item in pairs)
                    {
                        item.Address = (string)client.Address;
                        // Prev and Curr are replaced by their formatted forms, so the dialog shows
                        // provider-formatted values.
                        item.Prev = _MyExtensions.ToString(item.Prev, _providers);
                        item.Curr = _MyExtensions.ToString(item.Curr, _providers);
                    }

                    results.Add(pairs);
                }
            });

            foreach (var iter in ipAddresses)
            {
                var thread = new Thread(r_lambda);
                threads.Add(thread);
                thread.Start(iter);
            }

            foreach (var iter in threads)
            {
                iter.Join();
            }

            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Reads each device and diffs it against info with the provider-aware GetChangesFrom,
        /// producing the rows that the ApplyChanges dialog shows.
        /// </summary>
        private static List<XChangesForA2300> GetChanges<T>(List<string> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, T> getLambda)
        {
            var threads = new List<Thread>();
            var results = new ConcurrentBag<IEnumerable<XChangesForA2300>>();

            var r_lambda = new ParameterizedThreadStart(obj =>
            {
                if (!(obj is string)) return;

                var ip = (string)obj;
                var tupleClient = AResult.Try(() => ManagerTcpClientWithPort.GetDevice((AddressPair)ip), _useAResultLog);
                if (!tupleClient.IsValid || tupleClient.Data == null) return;

                var client = tupleClient.Data;

                var rData = AResult.Try(() => getLambda(client.Device), _useAResultLog);
                if (!rData.IsValid || rData.Data == null) return;

                // GetChangesFrom yields lazily, so its property comparisons actually run when the
                // List constructor below enumerates the result.
                var result = AResult.Try(() => info.GetChangesFrom(new[] { rData.Data }, _providers), _useAResultLog);
                if (result.IsValid)
                {
                    var pairs = new List<XChangesForA2300>(result.Data);

                    foreach (var item in pairs)
                    {
                        item.Address = (string)client.Address;
                        item.Prev = _MyExtensions.ToString(item.Prev, _providers);
                        item.Curr = _MyExtensions.ToString(item.Curr, _providers);
                    }

                    results.Add(pairs);
                }
            });

            foreach (var iter in ipAddresses)
            {
                var thread = new Thread(r_lambda);
                threads.Add(thread);
                thread.Start(iter);
            }

            foreach (var iter in threads)
            {
                iter.Join();
            }

            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Write stage of ApplyChanges: each device is read fresh, info's changes are written into
        /// that object, and the object is sent back through setLambda. An address counts as
        /// successful only when the read and the combined write step both succeed.
        /// </summary>
        private static XBatchResult SetChanges<T>(List<string> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, T> getLambda, Action<ModbusTcpClient, T> setLambda)
        {
            var threads = new List<Thread>();
            var successful = new ConcurrentBag<string>();

            var r_lambda = new ParameterizedThreadStart(obj =>
            {
                if (!(obj is string)) return;

                var ip = (string)obj;
                var tupleClient = AResult.Try(() => ManagerTcpClientWithPort.GetDevice((AddressPair)ip), _useAResultLog);
                if (!tupleClient.IsValid || tupleClient.Data == null) return;

                var client = tupleClient.Data;

                var rData = AResult.Try(() => getLambda(client.Device), _useAResultLog);
                if (!rData.IsValid) return;

                var result = AResult.Try(() =>
                    {
                        var data = rData.Data;
                        info.WriteChangesTo(data);
                        setLambda(client.Device, data);
                    }, _useAResultLog);

                if (result.IsValid) successful.Add(ip);
            });

            foreach (var iter in ipAddresses)
            {
                var thread = new Thread(r_lambda);
                threads.Add(thread);
                thread.Start(iter);
            }

            foreach (var iter in threads)
            {
                iter.Join();
            }
            // Fail holds every input address that is not in the successful set. Except also
            // removes duplicates, so an address listed twice appears in Fail at most once, and not
            // at all if either of its runs succeeded.
            return new XBatchResult { Successful = successful.ToList(), Fail = ipAddresses.Except(successful).ToList() };
        }

        /// <summary>
        /// Runs setLambda per device with no read beforehand, tallying success and failure the same
        /// way as SetChanges.
        /// </summary>
        private static XBatchResult Set(List<string> ipAddresses, Action<ModbusTcpClient> setLambda)
        {
            var threads = new List<Thread>();
            var successful = new ConcurrentBag<string>();

            var r_lambda = new ParameterizedThreadStart(obj =>
            {
                if (!(obj is string)) return;

                var ip = (string)obj;
                var tupleClient = AResult.Try(() => ManagerTcpClientWithPort.GetDevice((AddressPair)ip), _useAResultLog);
                if (!tupleClient.IsValid || tupleClient.Data == null) return;

                var client = tupleClient.Data;

                var result = AResult.Try(() => setLambda(client.Device), _useAResultLog);
                if (result.IsValid) successful.Add(ip);
            });

            foreach (var iter in ipAddresses)
            {
                var thread = new Thread(r_lambda);
                threads.Add(thread);
                thread.Start(iter);
            }

            foreach (var iter in threads)
            {
                iter.Join();
            }
            return new XBatchResult { Successful = successful.ToList(), Fail = ipAddresses.Except(successful).ToList() };
        }

        /// <summary>
        /// Compares two objects of the same type property by property through reflection and yields
        /// a row for each difference. Each row is named by its DisplayName or property name and
        /// numbered from startIndex plus one. A null src or dst makes every property on that side
        /// an empty string, and nothing runs until the result is enumerated.
        /// </summary>
        public static IEnumerable<XChangesForA2300> GetChangesBetween<T>(T src, T dst, IComparable subSection, string alias, int startIndex,
            IEnumerable<IParseProvider> providers = null, IgnoreComparisonType ignore = IgnoreComparisonType.XmlIgnoreAttribute)
        {
            var propType = typeof(T);

            // The providers are copied once into a list when enumeration starts and reused for
            // every property.
            var providersList = new List<IParseProvider>();
            if (providers != null)
                providersList.AddRange(providers);

            var properties = propType.GetProperties();

            for (int i = 0; i < properties.Length; i++)
            {
                var iter = properties[i];
                // Which properties are skipped depends on the flags in ignore; this overload skips
                // XmlIgnore-marked properties by default.
                if (ignore.HasFlag(IgnoreComparisonType.XmlIgnoreAttribute))
                {
                    var attrIgnore = iter.GetCustomAttributes(true).OfType<XmlIgnoreAttribute>().FirstOrDefault();
                    if (attrIgnore != null) continue;
                }
                if (ignore.HasFlag(IgnoreComparisonType.BrowsableAttribute))
                {
                    var attrBrowsable = iter.GetCustomAttributes(true).OfType<BrowsableAttribute>().FirstOrDefault();
                    // Only an explicit Browsable(false) excludes a property; a property without
                    // the attribute is still compared.
                    if (attrBrowsable != null && !attrBrowsable.Browsable) continue;
                }
                if (ignore.HasFlag(IgnoreComparisonType.NoSetterProperty))
                {
                    // GetSetMethod(false) returns null when there is no public setter, so
                    // read-only and privately set properties are dropped under this flag.
                    if (iter.GetSetMethod(false) == null) continue;
                }

                // Example: with dst null, a src property holding 5 yields a row from 5 to an empty
                // string, because the two values differ.
                var srcValue = src == null ? String.Empty : iter.GetValue(src, null);
                var dstValue = dst == null ? String.Empty : iter.GetValue(dst, null);
                foreach (var provider in providersList)
                {
                    srcValue = provider.FormatHandler(srcValue);
                    dstValue = provider.FormatHandler(dstValue);
                }
                // object.Equals handles nulls: two nulls count as equal, and a null against a
                // value counts as a change.
                if (object.Equals(srcValue, dstValue)) continue;

                var attrDisplayName = iter.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
                var name = attrDisplayName != null ? attrDisplayName.DisplayName : iter.Name;
                // The alias is prefixed with a space, so alias Port 1 and display name Speed give
                // Port 1 Speed.
                if (!String.IsNullOrWhiteSpace(alias))
                    name = String.Format("{0} {1}", alias, name);

                // Offset counts only yielded rows: with startIndex 10 and three differing
                // properties, the offsets are 11, 12 and 13. startIndex is a local copy, so the
                // caller's value does not change, and src is passed before dst here.
                yield return new XChangesForA2300(String.Empty, name, srcValue, dstValue) { Offset = ++startIndex, SubSection = subSection };
            }
        }

        /// <summary>
        /// Overload where one delegate maps both sides' values. It skips only non-browsable
        /// properties by default and wraps the alias in angle brackets.
        /// </summary>
        public static IEnumerable<XChangesForA2300> GetChangesBetween<T>(T src, T dst, IComparable subSection, string alias, int startIndex,
            OnParseDelegate<T> parseLambda, IgnoreComparisonType ignore = IgnoreComparisonType.BrowsableAttribute)
        {
            var propType = typeof(T);

            var properties = propType.GetProperties();

            for (int i = 0; i < properties.Length; i++)
            {
                var iter = properties[i];
                if (ignore.HasFlag(IgnoreComparisonType.XmlIgnoreAttribute))
                {
                    var attrIgnore = iter.GetCustomAttributes(true).OfType<XmlIgnoreAttribute>().FirstOrDefault();
                    if (attrIgnore != null) continue;
                }
                if (ignore.HasFlag(IgnoreComparisonType.BrowsableAttribute))
                {
                    var attrBrowsable = iter.GetCustomAttributes(true).OfType<BrowsableAttribute>().FirstOrDefault();
                    if (attrBrowsable != null && !attrBrowsable.Browsable) continue;
                }
                if (ignore.HasFlag(IgnoreComparisonType.NoSetterProperty))
                {
                    if (iter.GetSetMethod(false) == null) continue;
                }

                var srcValue = src == null ? String.Empty : iter.GetValue(src, null);
                var dstValue = dst == null ? String.Empty : iter.GetValue(dst, null);
                if (parseLambda != null)
                {
                    // The delegate gets the owning object, which is null when that side is null,
                    // along with the property name and the raw or empty value.
                    srcValue = parseLambda(src, iter.Name, srcValue);
                    dstValue = parseLambda(dst, iter.Name, dstValue);
                }
                if (object.Equals(srcValue, dstValue)) continue;

                var attrDisplayName = iter.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
                var name = attrDisplayName != null ? attrDisplayName.DisplayName : iter.Name;
                // Here the alias is shown in angle brackets, so alias Port 1 and name Speed give
                // <Port 1> Speed.
                if (!String.IsNullOrWhiteSpace(alias))
                    name = String.Format("<{0}> {1}", alias, name);

                yield return new XChangesForA2300(String.Empty, name, srcValue, dstValue) { Offset = ++startIndex, SubSection = subSection };
            }
        }

        /// <summary>
        /// Overload with separate delegates for src and dst, for sides that need different
        /// conversions; either delegate may be null, leaving that side raw.
        /// </summary>
        public static IEnumerable<XChangesForA2300> GetChangesBetween<T>(T src, T dst, IComparable subSection, string alias, int startIndex,
            OnParseDelegate<T> parseSrc,
            OnParseDelegate<T> parseDst,
            IgnoreComparisonType ignore = IgnoreComparisonType.BrowsableAttribute)
        {
            var propType = typeof(T);

            var properties = propType.GetProperties();

            for (int i = 0; i < properties.Length; i++)
            {
                var iter = properties[i];
                if (ignore.HasFlag(IgnoreComparisonType.XmlIgnoreAttribute))
                {
                    var attrIgnore = iter.GetCustomAttributes(true).OfType<XmlIgnoreAttribute>().FirstOrDefault();
                    if (attrIgnore != null) continue;
                }
                if (ignore.HasFlag(IgnoreComparisonType.BrowsableAttribute))
                {
                    var attrBrowsable = iter.GetCustomAttributes(true).OfType<BrowsableAttribute>().FirstOrDefault();
                    if (attrBrowsable != null && !attrBrowsable.Browsable) continue;
                }
                if (ignore.HasFlag(IgnoreComparisonType.NoSetterProperty))
                {
                    if (iter.GetSetMethod(false) == null) continue;
                }

                var srcValue = src == null ? String.Empty : iter.GetValue(src, null);
                var dstValue = dst == null ? String.Empty : iter.GetValue(dst, null);
                // With only parseSrc given, the converted src value is compared against the raw
                // dst value.
                if (parseSrc != null) srcValue = parseSrc(src, iter.Name, srcValue);
                if (parseDst != null) dstValue = parseDst(dst, iter.Name, dstValue);
                if (object.Equals(srcValue, dstValue)) continue;

                var attrDisplayName = iter.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
                var name = attrDisplayName != null ? attrDisplayName.DisplayName : iter.Name;
                if (!String.IsNullOrWhiteSpace(alias))
                    name = String.Format("<{0}> {1}", alias, name);

                // Numbering from startIndex and tagging with subSection work the same as in the
                // other overloads.
                yield return new XChangesForA2300(String.Empty, name, srcValue, dstValue) { Offset = ++startIndex, SubSection = subSection };
            }
        }
    }
}
