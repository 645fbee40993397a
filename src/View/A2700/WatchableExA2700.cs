/*
 * Runs reads, comparisons and writes against a set of Modbus TCP devices, addressed by IP string,
 * off the UI thread, and hands the outcome back on the caller's synchronization context. The
 * Refresh, Compare and Apply methods each build a long-running task. That task usually holds the
 * ManagerTcpClient semaphore while a private worker starts one thread per address and joins them
 * all. A continuation then updates a Watchable, shows a popup or invokes a callback with the
 * elapsed time. The Watchable extension methods use reflection over XObject properties to diff a
 * model against values merged in from device reads, and the static provider list formats values
 * before they are compared or shown. These entry points capture the current
 * SynchronizationContext, so they must be called from a thread that has one, such as a WinForms UI
 * thread.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700
{
    public static class WatchableExA2700
    {
        #region Fields

        /// <summary>
        /// Shared formatting chain, filled once in the static constructor. It is passed to
        /// MergeChanges, GetChangesFrom, GetNameValues and the ToString calls in the workers. The
        /// order of its entries is the order in which the Watchable extensions below run a value
        /// through them.
        /// </summary>
        private static List<IParseProvider> _providers;

        /// <summary>
        /// Orders change rows by device address in ApplyChanges and ApplyChangesManually before
        /// they are shown.
        /// </summary>
        private static ComparerIPAddress _comparer;

        /// <summary>
        /// Passed as the logging flag to every AResult.Try in this class; the static constructor
        /// sets it to true and nothing here changes it.
        /// </summary>
        private static Boolean _useWriteLog;

        #endregion

        #region Properties

        /// <summary>
        /// Returns the same list instance the class uses internally, so anything a caller adds or
        /// removes also changes how later refreshes merge and format values.
        /// </summary>
        public static List<IParseProvider> Providers
        {
            get { return _providers; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the shared state before first use. The first provider turns an Enum value into
        /// text through ToStringIfEnumType and passes any other value through unchanged. The
        /// string-trim, MAC address, IP address and date-time providers follow; the last is built
        /// with the format yyyy-MM-dd HH:mm:ss.
        /// </summary>
        static WatchableExA2700()
        {
            _providers = new List<IParseProvider>();
            _comparer = new ComparerIPAddress();
            _useWriteLog = true;
            
            _providers.Add(new Provider<Object, Object>(f => ((f is Enum) ? f.ToStringIfEnumType() : f)));
            _providers.Add(new ProviderStringTrim());
            _providers.Add(new ProviderMacAddress());
            _providers.Add(new ProviderIPAddress());
            _providers.Add(new ProviderDateTime("yyyy-MM-dd HH:mm:ss"));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads every address in parallel and folds the results into info on the caller's context.
        /// A failed attempt becomes an empty list, so the continuation always sees a list. With no
        /// results the watchable is reset, with exactly one it is applied directly, and with more
        /// it is merged using the shared providers. For example, three addresses where one device
        /// does not answer yield two results and take the merge path. onComplete gets the time
        /// spent in the read phase only.
        /// </summary>
        public static void Refresh<T>(List<String> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, T> getLambda, Action<TimeSpan> onComplete = null)
        {
            Stopwatch watch = new Stopwatch();
            // Captured here, on the calling thread, so the continuation below runs where info and
            // the UI live; this call throws if the caller has no synchronization context.
            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<List<T>> task = new Task<List<T>>(() =>
            {
                // Timing starts inside the task, so it excludes any wait before the task is
                // scheduled but includes the wait for the semaphore.
                watch.Restart();
                ManagerTcpClient.WaitSemaphore();
                // The semaphore is taken before the fan-out and released after the join, so every
                // per-device call made by GetItems runs while it is held.
                AResult<List<T>> rList = AResult.Try(() => GetItems(ipAddresses, getLambda), _useWriteLog);
                ManagerTcpClient.ReleaseSemaphore();
                watch.Stop();
                return (rList.IsValid ? rList.Data : new List<T>());
            },
            TaskCreationOptions.LongRunning);
            task.ContinueWith((prev) =>
            {
                if (info != null)
                {
                    // Count is never negative, so this branch is the empty case, reached when the
                    // read failed or no device answered.
                    if (prev.Result.Count <= 0)
                    {
                        info.ResetChanges();
                    }
                    else if (prev.Result.Count == 1)
                    {
                        info.ApplyChanges(prev.Result.ElementAt(0));
                    }
                    else
                    {
                        info.MergeChanges(prev.Result, _providers);
                    }
                }
                if (onComplete != null) onComplete(watch.Elapsed);
            },
            scheduler);
            // The task is created cold and started only after the continuation is attached, on the
            // thread pool scheduler rather than the captured UI scheduler.
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Hands the raw per-device results to onComplete instead of touching a Watchable. The
        /// semaphore is taken only when useBlocking is true, so by default this read does not wait
        /// for other holders of it. The order of results is not tied to the order of ipAddresses.
        /// </summary>
        public static void RefreshManually<T>(List<String> ipAddresses, Func<ModbusTcpClient, T> getLambda, Action<TimeSpan, List<T>> onComplete, Boolean useBlocking = false)
        {
            Stopwatch watch = new Stopwatch();
            Task<List<T>> task = new Task<List<T>>(() =>
            {
                watch.Restart();
                if (useBlocking) ManagerTcpClient.WaitSemaphore();
                AResult<List<T>> rList = AResult.Try(() => GetItems(ipAddresses, getLambda), _useWriteLog);
                if (useBlocking) ManagerTcpClient.ReleaseSemaphore();
                watch.Stop();
                return (rList.IsValid ? rList.Data : new List<T>());
            },
            TaskCreationOptions.LongRunning);
            task.ContinueWith((prev) =>
            {
                if (onComplete != null) onComplete(watch.Elapsed, prev.Result);
            },
            TaskScheduler.FromCurrentSynchronizationContext());
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Always runs under the semaphore and pairs each result with the address it came from, so
        /// callers can tell which device answered. Addresses whose read failed are absent from the
        /// list. onComplete takes the list first and the elapsed time second, the reverse of the
        /// overload above.
        /// </summary>
        public static void RefreshManually<T>(List<String> ipAddresses, Func<ModbusTcpClient, T> getLambda, Action<List<Wrapper<T>>, TimeSpan> onComplete)
        {
            Stopwatch watch = new Stopwatch();
            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<List<Wrapper<T>>> task = new Task<List<Wrapper<T>>>(() =>
            {
                watch.Restart();
                ManagerTcpClient.WaitSemaphore();
                AResult<List<Wrapper<T>>> rList = AResult.Try(() => GetItemsWrapped(ipAddresses, getLambda), _useWriteLog);
                ManagerTcpClient.ReleaseSemaphore();
                watch.Stop();
                return (rList.IsValid ? rList.Data : new List<Wrapper<T>>());
            },
            TaskCreationOptions.LongRunning);
            task.ContinueWith((prev) =>
            {
                if (onComplete != null) onComplete(prev.Result, watch.Elapsed);
            },
            scheduler);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Passes token to every per-device read. Cancellation does not stop the worker from
        /// joining every thread. It only suppresses onComplete when the token is cancelled by the
        /// time the continuation runs, in which case any results gathered are discarded.
        /// </summary>
        public static void RefreshManually<T>(List<String> ipAddresses, Func<ModbusTcpClient, CancellationToken, T> getLambda, CancellationToken token, Action<List<Wrapper<T>>, TimeSpan> onComplete)
        {
            Stopwatch watch = new Stopwatch();
            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<List<Wrapper<T>>> task = new Task<List<Wrapper<T>>>(() =>
            {
                watch.Restart();
                ManagerTcpClient.WaitSemaphore();
                AResult<List<Wrapper<T>>> rList = AResult.Try(() => GetItemsWrapped(ipAddresses, getLambda, token), _useWriteLog);
                ManagerTcpClient.ReleaseSemaphore();
                watch.Stop();
                return (rList.IsValid ? rList.Data : new List<Wrapper<T>>());
            },
            TaskCreationOptions.LongRunning);
            task.ContinueWith((prev) =>
            {
                // Checked on the UI context after the read, so a cancel that arrives after the
                // read finished but before this point still drops the results.
                if (token.IsCancellationRequested) return;

                if (onComplete != null) onComplete(prev.Result, watch.Elapsed);
            },
            scheduler);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Reads every device and turns each read into name/value rows through info.GetNameValues.
        /// All rows are shown side by side in a PanelComparison inside a non-modal popup.
        /// onComplete runs first, before the popup is created.
        /// </summary>
        public static void Compare<T>(List<String> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, T> getLambda, Action<TimeSpan> onComplete, String windowTitle = null)
        {
            Stopwatch watch = new Stopwatch();
            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<List<XNameValue>> task = new Task<List<XNameValue>>(() =>
            {
                watch.Restart();
                ManagerTcpClient.WaitSemaphore();
                AResult<List<XNameValue>> rList = AResult.Try(() => GetNameValues(ipAddresses, info, getLambda), _useWriteLog);
                ManagerTcpClient.ReleaseSemaphore();
                watch.Stop();
                return (rList.IsValid ? rList.Data : new List<XNameValue>());
            },
            TaskCreationOptions.LongRunning);
            task.ContinueWith((prev) =>
            {
                if (onComplete != null) onComplete(watch.Elapsed);

                PanelComparison control = new PanelComparison();
                control.NameValuePairs = prev.Result;
                // Appends the caller's text to the panel's default title: a title of "A" with
                // windowTitle "B" becomes "A ― B". A null windowTitle keeps the default, while an
                // empty one still adds the separator.
                if (windowTitle != null) control.Title = String.Format("{0} ― {1}", control.Title, windowTitle);

                FormPopupBox form = new FormPopupBox();
                form.Ctrl = control;
                form.StartPosition = FormStartPosition.CenterParent;
                // Show rather than ShowDialog, so the continuation returns at once and several
                // comparison windows can be open together.
                form.Show();
            },
            scheduler);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Same flow as Compare, but getLambda returns a list of items per device; each item
        /// becomes its own group of rows, tagged with its position in that list.
        /// </summary>
        public static void CompareManually<T>(List<String> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, List<T>> getLambda, Action<TimeSpan> onComplete, String windowTitle = null)
        {
            Stopwatch watch = new Stopwatch();
            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<List<XNameValue>> task = new Task<List<XNameValue>>(() =>
            {
                watch.Restart();
                ManagerTcpClient.WaitSemaphore();
                AResult<List<XNameValue>> rList = AResult.Try(() => GetNameValuesWithList(ipAddresses, info, getLambda), _useWriteLog);
                ManagerTcpClient.ReleaseSemaphore();
                watch.Stop();
                return (rList.IsValid ? rList.Data : new List<XNameValue>());
            },
            TaskCreationOptions.LongRunning);
            task.ContinueWith((prev) =>
            {
                if (onComplete != null) onComplete(watch.Elapsed);

                PanelComparison control = new PanelComparison();
                control.NameValuePairs = prev.Result;
                if (windowTitle != null) control.Title = String.Format("{0} ― {1}", control.Title, windowTitle);

                FormPopupBox form = new FormPopupBox();
                form.Ctrl = control;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Show();
            },
            scheduler);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Comparison where the lambda itself builds the rows from the device and the shared
        /// providers; rows are collected as returned, without the address being stamped on them
        /// here.
        /// </summary>
        public static void CompareManually(List<String> ipAddresses, Func<ModbusTcpClient, List<IParseProvider>, List<XNameValue>> getNameValueLambda, Action<TimeSpan> onComplete, String windowTitle = null)
        {
            Stopwatch watch = new Stopwatch();
            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<List<XNameValue>> task = new Task<List<XNameValue>>(() =>
            {
                watch.Restart();
                ManagerTcpClient.WaitSemaphore();
                AResult<List<XNameValue>> rList = AResult.Try(() => GetNameValuesWithList(ipAddresses, getNameValueLambda), _useWriteLog);
                ManagerTcpClient.ReleaseSemaphore();
                watch.Stop();
                return (rList.IsValid ? rList.Data : new List<XNameValue>());
            },
            TaskCreationOptions.LongRunning);
            task.ContinueWith((prev) =>
            {
                if (onComplete != null) onComplete(watch.Elapsed);

                PanelComparison control = new PanelComparison();
                control.NameValuePairs = prev.Result;
                if (windowTitle != null) control.Title = String.Format("{0} ― {1}", control.Title, windowTitle);

                FormPopupBox form = new FormPopupBox();
                form.Ctrl = control;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Show();
            },
            scheduler);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Runs setLambda on every address in parallel under the semaphore and reports which
        /// addresses succeeded and which failed. If the whole attempt is not valid, onComplete
        /// receives a newly constructed XBatchResult instead of one built from the addresses.
        /// </summary>
        public static void Apply(List<String> ipAddrApply, Action<ModbusTcpClient> setLambda, Action<TimeSpan, XBatchResult> onComplete)
        {
            Stopwatch watch = new Stopwatch();
            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<XBatchResult> task = new Task<XBatchResult>(() =>
            {
                watch.Start();
                ManagerTcpClient.WaitSemaphore();
                AResult<XBatchResult> rList = AResult.Try(() => Set(ipAddrApply, setLambda), _useWriteLog);
                ManagerTcpClient.ReleaseSemaphore();
                watch.Stop();
                return (rList.IsValid ? rList.Data : new XBatchResult());
            },
            TaskCreationOptions.LongRunning);
            task.ContinueWith((prev) =>
            {
                if (onComplete != null) onComplete(watch.Elapsed, prev.Result);
            },
            scheduler);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Performs the same steps as Apply: same semaphore, same Set worker and same callback
        /// shape.
        /// </summary>
        public static void ApplySpecial(List<String> ipAddrApply, Action<ModbusTcpClient> setLambda, Action<TimeSpan, XBatchResult> onComplete)
        {
            Stopwatch watch = new Stopwatch();
            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<XBatchResult> task = new Task<XBatchResult>(() =>
            {
                watch.Start();
                ManagerTcpClient.WaitSemaphore();
                AResult<XBatchResult> rList = AResult.Try(() => Set(ipAddrApply, setLambda), _useWriteLog);
                ManagerTcpClient.ReleaseSemaphore();
                watch.Stop();
                return (rList.IsValid ? rList.Data : new XBatchResult());
            },
            TaskCreationOptions.LongRunning);
            task.ContinueWith((prev) =>
            {
                if (onComplete != null) onComplete(watch.Elapsed, prev.Result);
            },
            scheduler);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Four-stage pipeline. The first task reads every device and diffs it against info. The
        /// second, on the caller's context, shows the sorted differences in a modal PanelChanges
        /// popup. The third, back on the thread pool, writes the changes only if the dialog
        /// returned Yes, and the last reports to onComplete on the caller's context. The semaphore
        /// is released between the read and the write, so it is not held while the dialog is open.
        /// </summary>
        public static void ApplyChanges<T>(List<String> ipAddrApply, Watchable<T> info, Func<ModbusTcpClient, T> getLambda, Action<ModbusTcpClient, T> setLambda, Boolean hasBeenChange, OnCompleteDelegate onComplete)
        {
            Stopwatch watch = new Stopwatch();
            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<List<XChangesForA2700>> task1 = new Task<List<XChangesForA2700>>(() =>
            {
                watch.Restart();
                ManagerTcpClient.WaitSemaphore();
                AResult<List<XChangesForA2700>> rList = AResult.Try(() => GetChanges(ipAddrApply, info, getLambda), _useWriteLog);
                ManagerTcpClient.ReleaseSemaphore();
                watch.Stop();
                return (rList.IsValid ? rList.Data : new List<XChangesForA2700>());
            },
            TaskCreationOptions.LongRunning);
            Task<DialogResult> task2 = task1.ContinueWith((prev) =>
            {
                PanelChanges panel = new PanelChanges();
                // Rows are ordered by device address through _comparer and then by the tab index
                // stored in Tag. A Tag that is not a boxed Int32 sorts as int.MaxValue, so rows
                // tagged 5, null and 2 on one device come out as 2, 5, null.
                panel.Changes = prev.Result.OrderBy(f => f.Address, _comparer).ThenBy(f => (f.Tag as Int32?) ?? int.MaxValue).ToList<XChangesCore>();

                FormPopupBox form = new FormPopupBox();
                form.Ctrl = panel;
                form.StartPosition = FormStartPosition.CenterParent;
                // ShowDialog blocks this UI-context continuation until the popup closes, and its
                // DialogResult decides whether the third stage writes anything.
                return form.ShowDialog();
            },
            scheduler);
            var task3 = task2.ContinueWith((prev) =>
            {
                XBatchResult result = new XBatchResult();

                // Only Yes counts as confirmation; any other result skips the write and returns a
                // freshly constructed XBatchResult.
                Boolean isChanged = (prev.Result == DialogResult.Yes);
                if (isChanged)
                {
                    // Start, not Restart, so the write time is added to the read time already on
                    // the stopwatch, while the time the dialog was open is not counted. For
                    // example, a 2 s read followed by a 3 s write reports 5 s.
                    watch.Start();
                    ManagerTcpClient.WaitSemaphore();
                    AResult<XBatchResult> rData = AResult.Try(() => SetChanges(ipAddrApply, info, getLambda, setLambda), _useWriteLog);
                    if (rData.IsValid) result = rData.Data;
                    ManagerTcpClient.ReleaseSemaphore();
                    watch.Stop();
                }

                // HasChange carries an earlier confirmed edit through a later refusal:
                // hasBeenChange true with a No answer still reports true.
                return new { HasChange = (isChanged || hasBeenChange), Result = result };
            },
            CancellationToken.None, TaskContinuationOptions.LongRunning, TaskScheduler.Default);
            task3.ContinueWith((prev) =>
            {
                if (onComplete != null) onComplete(watch.Elapsed, prev.Result.Result, prev.Result.HasChange);
            },
            scheduler);
            // Only the first task is started; the other three are continuations that begin as each
            // predecessor finishes.
            task1.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Same pipeline as ApplyChanges, with three differences. The lambda produces the change
        /// rows itself from each device and the shared providers, and the rows are shown in
        /// PanelChangesForList. A confirmed write runs setLambda on each device through Set,
        /// without reading or merging first.
        /// </summary>
        public static void ApplyChangesManually(List<String> ipAddrApply, Func<ModbusTcpClient, List<IParseProvider>, List<XChangesForA2700>> getChangesLambda, Action<ModbusTcpClient> setLambda, Boolean hasBeenChange, OnCompleteDelegate onComplete)
        {
            Stopwatch watch = new Stopwatch();
            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<List<XChangesForA2700>> task1 = new Task<List<XChangesForA2700>>(() =>
            {
                watch.Restart();
                ManagerTcpClient.WaitSemaphore();
                AResult<List<XChangesForA2700>> rList = AResult.Try(() => GetChangesWithList(ipAddrApply, getChangesLambda), _useWriteLog);
                ManagerTcpClient.ReleaseSemaphore();
                watch.Stop();
                return (rList.IsValid ? rList.Data : new List<XChangesForA2700>());
            },
            TaskCreationOptions.LongRunning);
            Task<DialogResult> task2 = task1.ContinueWith((prev) =>
            {
                PanelChangesForList panel = new PanelChangesForList();
                // The sort adds SubunitID between address and Tag. A SubunitID that is not a boxed
                // UInt16 sorts as UInt16.MaxValue, placing it last within its address.
                panel.Changes = prev.Result.OrderBy(f => f.Address, _comparer).ThenBy(f => (f.SubunitID as UInt16?) ?? UInt16.MaxValue).ThenBy(f => (f.Tag as Int32?) ?? int.MaxValue).ToList<XChangesCore>();

                FormPopupBox form = new FormPopupBox();
                form.Ctrl = panel;
                form.StartPosition = FormStartPosition.CenterParent;
                return form.ShowDialog();
            },
            scheduler);
            var task3 = task2.ContinueWith((prev) =>
            {
                XBatchResult result = new XBatchResult();

                Boolean isChanged = (prev.Result == DialogResult.Yes);
                if (isChanged)
                {
                    watch.Start();
                    ManagerTcpClient.WaitSemaphore();
                    AResult<XBatchResult> rData = AResult.Try(() => Set(ipAddrApply, setLambda), _useWriteLog);
                    if (rData.IsValid) result = rData.Data;
                    ManagerTcpClient.ReleaseSemaphore();
                    watch.Stop();
                }

                return new { HasChange = (isChanged || hasBeenChange), Result = result };
            },
            CancellationToken.None, TaskContinuationOptions.LongRunning, TaskScheduler.Default);
            task3.ContinueWith((prev) =>
            {
                if (onComplete != null) onComplete(watch.Elapsed, prev.Result.Result, prev.Result.HasChange);
            },
            scheduler);
            task1.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Lists the properties whose value would change if others were merged in. The merge goes
        /// into a new object created from it by Watchable.CreateNewObject rather than into it
        /// itself. The method then walks the public properties of the runtime type and compares
        /// each XObject's Parameter on the original with the one on the new object, after both pass
        /// through the property's converter. Being an iterator, none of this runs until the result
        /// is enumerated.
        /// </summary>
        public static IEnumerable<XChangesForA2700> GetChangesFrom<T>(this Watchable<T> it, IEnumerable<T> others)
        {
            Type type = it.GetType();
            Watchable<T> mgr = Watchable.CreateNewObject<Watchable<T>>(it);
            mgr.MergeChanges(others);

            PropertyInfo[] infos = type.GetProperties();
            for (Int32 i = 0; i < infos.Length; ++i)
            {
                PropertyInfo info = infos[i];

                XObject xMain = info.GetValue(it, null) as XObject;
                XObject xSub = info.GetValue(mgr, null) as XObject;

                // No row is produced for a property that is not an XObject, has a null or DBNull
                // value, is display-only on either side or is missing on the merged object.
                if ((xMain == null) || (xMain.Parameter == null) || xMain.Parameter.Equals(DBNull.Value)) continue;
                if ((xMain.DisplayOnly) || (xSub == null) || (xSub.DisplayOnly)) continue;

                Object prev = xMain.Parameter;
                Object curr = xSub.Parameter;

                // The original's converter and alias take priority; the merged object's are used
                // only when the original's are null.
                IParseProvider parser = (xMain.Converter ?? xSub.Converter);
                String alias = (xMain.Alias ?? xSub.Alias);
                if (parser != null)
                {
                    prev = parser.FormatHandler(prev);
                    curr = parser.FormatHandler(curr);
                }

                // Equals is applied to the formatted values, so raw values that the converter
                // turns into equal results count as unchanged.
                if (prev.Equals(curr)) continue;
                String nameWithIndex;
                Int32 tabIndex;
                // Label and ordering key: without a bound control, the alias and DisplayIndex are
                // used. With one, the label is the control's Text, prefixed by the alias and a
                // space when the alias is not blank, and the key is the control's TabIndex. Alias
                // "Port" and control text "1" give "Port 1".
                if (xMain.ReferenceControl == null)
                {
                    nameWithIndex = (alias ?? String.Empty);
                    tabIndex = xMain.DisplayIndex;
                }
                else
                {
                    if (String.IsNullOrWhiteSpace(alias)) nameWithIndex = xMain.ReferenceControl.Text;
                    else nameWithIndex = String.Format("{0} {1}", alias, xMain.ReferenceControl.Text);
                    tabIndex = xMain.ReferenceControl.TabIndex;
                }
                // Address is left empty here and GetChanges later fills it with the device
                // address; the constructor takes the new value before the old one.
                XChangesForA2700 data = new XChangesForA2700(String.Empty, nameWithIndex, curr, prev);
                // Tag carries the tab index that ApplyChanges sorts on.
                data.Tag = tabIndex;
                yield return data;
            }
        }

        /// <summary>
        /// Same diff as the overload above, with additions. After the property's converter, every
        /// provider in providers is applied in order to both values. When useColor is true, only
        /// properties whose State is not Default are considered, and rows whose label ends up blank
        /// are dropped.
        /// </summary>
        public static IEnumerable<XChangesForA2700> GetChangesFrom<T>(this Watchable<T> it, IEnumerable<T> others, IEnumerable<IParseProvider> providers, Boolean useColor = false)
        {
            Type type = it.GetType();
            Watchable<T> mgr = Watchable.CreateNewObject<Watchable<T>>(it);
            mgr.MergeChanges(others);

            // Copied once so the providers sequence is enumerated a single time; null means no
            // extra formatting.
            List<IParseProvider> pps = ((providers != null) ? providers.ToList() : new List<IParseProvider>());
            PropertyInfo[] infos = type.GetProperties();
            for (Int32 i = 0; i < infos.Length; ++i)
            {
                PropertyInfo info = infos[i];

                XObject xMain = info.GetValue(it, null) as XObject;
                XObject xSub = info.GetValue(mgr, null) as XObject;

                if ((xMain == null) || (xMain.Parameter == null) || xMain.Parameter.Equals(DBNull.Value)) continue;
                if ((xMain.DisplayOnly) || (xSub == null) || (xSub.DisplayOnly)) continue;

                Object prev = xMain.Parameter;
                Object curr = xSub.Parameter;
                // Checked after reading the values but before any formatting, so skipped
                // properties cost no converter calls.
                if (useColor && (xMain.State == XObjectState.Default)) continue;

                IParseProvider parser = (xMain.Converter ?? xSub.Converter);
                String alias = (xMain.Alias ?? xSub.Alias);
                if (parser != null)
                {
                    prev = parser.FormatHandler(prev);
                    curr = parser.FormatHandler(curr);
                }

                // Each provider receives the previous one's output, so order matters; with the
                // shared list the enum step runs before the others.
                foreach (IParseProvider pp in pps)
                {
                    prev = pp.FormatHandler(prev);
                    curr = pp.FormatHandler(curr);
                }

                if (prev.Equals(curr)) continue;
                String nameWithIndex;
                Int32 tabIndex;
                if (xMain.ReferenceControl == null)
                {
                    nameWithIndex = (alias ?? String.Empty);
                    tabIndex = xMain.DisplayIndex;
                }
                else
                {
                    if (String.IsNullOrWhiteSpace(alias)) nameWithIndex = xMain.ReferenceControl.Text;
                    else nameWithIndex = String.Format("{0} {1}", alias, xMain.ReferenceControl.Text);
                    tabIndex = xMain.ReferenceControl.TabIndex;
                }
                // Unlike the first overload, unlabelled properties are dropped even when their
                // values differ.
                if (String.IsNullOrWhiteSpace(nameWithIndex)) continue;
                XChangesForA2700 data = new XChangesForA2700(String.Empty, nameWithIndex, curr, prev);
                data.Tag = tabIndex;
                yield return data;
            }
        }

        /// <summary>
        /// Diff that takes labels, converter and bound control from reference instead of from it.
        /// It and reference must have the same runtime type, otherwise the sequence is empty. Since
        /// this is an iterator, even the type check waits until enumeration.
        /// </summary>
        public static IEnumerable<XChangesForA2700> GetChangesFrom<T>(this Watchable<T> it, IEnumerable<T> others, Watchable<T> reference, IEnumerable<IParseProvider> providers)
        {
            Type type = it.GetType();
            if (type != reference.GetType()) yield break;
            
            Watchable<T> mgr = Watchable.CreateNewObject<Watchable<T>>(it);
            mgr.MergeChanges(others);

            List<IParseProvider> pps = ((providers != null) ? providers.ToList() : new List<IParseProvider>());
            PropertyInfo[] infos = type.GetProperties();
            for (Int32 i = 0; i < infos.Length; ++i)
            {
                PropertyInfo info = infos[i];

                XObject xMain = info.GetValue(it, null) as XObject;
                XObject xSub = info.GetValue(mgr, null) as XObject;
                XObject xRef = info.GetValue(reference, null) as XObject;

                if ((xMain == null) || (xMain.Parameter == null) || xMain.Parameter.Equals(DBNull.Value)) continue;
                if ((xMain.DisplayOnly) || (xSub == null) || (xSub.DisplayOnly)) continue;
                // Properties that are null on reference are skipped even if their values differ.
                if (xRef == null) continue;

                Object prev = xMain.Parameter;
                Object curr = xSub.Parameter;

                // Lookup order is reference, then original, then merged object, for both converter
                // and alias.
                IParseProvider parser = (xRef.Converter ?? xMain.Converter ?? xSub.Converter);
                String alias = (xRef.Alias ?? xMain.Alias ?? xSub.Alias);
                if (parser != null)
                {
                    prev = parser.FormatHandler(prev);
                    curr = parser.FormatHandler(curr);
                }

                foreach (IParseProvider pp in pps)
                {
                    prev = pp.FormatHandler(prev);
                    curr = pp.FormatHandler(curr);
                }

                if (prev.Equals(curr)) continue;
                String nameWithIndex;
                Int32 tabIndex;
                if (xRef.ReferenceControl == null)
                {
                    nameWithIndex = (alias ?? String.Empty);
                    // When reference has no bound control, DisplayIndex still comes from the
                    // original, not from reference.
                    tabIndex = xMain.DisplayIndex;
                }
                else
                {
                    if (String.IsNullOrWhiteSpace(alias)) nameWithIndex = xRef.ReferenceControl.Text;
                    else nameWithIndex = String.Format("{0} {1}", alias, xRef.ReferenceControl.Text);
                    tabIndex = xRef.ReferenceControl.TabIndex;
                }
                XChangesForA2700 data = new XChangesForA2700(String.Empty, nameWithIndex, curr, prev);
                data.Tag = tabIndex;
                yield return data;
            }
        }

        /// <summary>
        /// Produces one name/value row per comparable property, holding the value after others are
        /// merged into a new object created from it, not a difference. Only properties whose
        /// ShowComparison is set on both sides are listed. Unlike GetChangesFrom, there is no check
        /// for null or DBNull values and no skipping of equal values.
        /// </summary>
        public static IEnumerable<XNameValue> GetNameValues<T>(this Watchable<T> it, IEnumerable<T> others, IEnumerable<IParseProvider> providers, String separator = " ― ")
        {
            Type type = it.GetType();
            Watchable<T> mgr = Watchable.CreateNewObject<Watchable<T>>(it);
            mgr.MergeChanges(others);

            // A null separator is treated as empty, so alias and control text are joined with
            // nothing between them.
            if (separator == null) separator = String.Empty;

            List<IParseProvider> pps = ((providers != null) ? providers.ToList() : new List<IParseProvider>());
            PropertyInfo[] infos = type.GetProperties();
            for (Int32 i = 0; i < infos.Length; ++i)
            {
                PropertyInfo info = infos[i];

                XObject xMain = info.GetValue(it, null) as XObject;
                XObject xSub = info.GetValue(mgr, null) as XObject;

                if ((xMain == null) || !xMain.ShowComparison || (xSub == null) || !xSub.ShowComparison) continue;

                Object prev = xMain.Parameter;
                Object curr = xSub.Parameter;

                IParseProvider parser = (xMain.Converter ?? xSub.Converter);
                // A converter that implements IParseSkipComparer switches off formatting for that
                // property: it is not applied, and the provider loop below skips every provider.
                bool skipComparer = parser is IParseSkipComparer;
                if (skipComparer) parser = null;

                String alias = (xMain.Alias ?? xSub.Alias);
                if (parser != null)
                {
                    prev = parser.FormatHandler(prev);
                    curr = parser.FormatHandler(curr);
                }

                foreach (IParseProvider pp in pps)
                {
                    if (skipComparer)
                    {
                        continue;
                    }
                    else
                    {
                        prev = pp.FormatHandler(prev);
                        curr = pp.FormatHandler(curr);
                    }
                }

                String nameWithIndex;
                Int32 tabIndex;
                if (xMain.ReferenceControl == null)
                {
                    nameWithIndex = (alias ?? String.Empty);
                    tabIndex = xMain.DisplayIndex;
                }
                else
                {
                    if (String.IsNullOrWhiteSpace(alias)) nameWithIndex = xMain.ReferenceControl.Text;
                    else nameWithIndex = String.Format("{0}{1}{2}", alias, separator, xMain.ReferenceControl.Text);
                    tabIndex = xMain.ReferenceControl.TabIndex;
                }
                XNameValue data = new XNameValue(String.Empty, nameWithIndex, curr);
                // Index carries the tab index used to order the rows.
                data.Index = tabIndex;
                yield return data;
            }
        }

        /// <summary>
        /// Collects one YAlteration per property whose declared type is exactly XObject and whose
        /// State is Changed, holding the property name and its current Parameter. Properties whose
        /// XObject is null or whose Parameter is DBNull are skipped. When listSubunitID is given,
        /// each alteration gets its own copy of that list, so later edits to the caller's list do
        /// not reach the alterations.
        /// </summary>
        public static List<YAlteration> GetAlteration<T>(this Watchable<T> it, List<UInt16> listSubunitID = null)
        {
            List<YAlteration> result = new List<YAlteration>();

            PropertyInfo[] infos = it.GetType().GetProperties();
            foreach (PropertyInfo info in infos)
            {
                // Exact type match: a property declared as a subclass of XObject is not included
                // here, unlike the as-casts in the methods above.
                if (info.PropertyType != typeof(XObject)) continue;

                XObject xInfo = info.GetValue(it, null) as XObject;
                if ((xInfo == null) || (xInfo.Parameter == DBNull.Value) || (xInfo.State != XObjectState.Changed)) continue;
                
                // The property name becomes the alteration's key, so renaming a property changes
                // what the alteration carries.
                YAlteration option = new YAlteration(info.Name, xInfo.Parameter);
                if (listSubunitID != null) option.ListSubunits = new List<UInt16>(listSubunitID);
                result.Add(option);
            }

            return result;
        }

        /// <summary>
        /// Reads every address on its own thread and returns the successful results. A device is
        /// skipped when GetDevice fails or yields no client or no Device, and when getLambda fails;
        /// nothing records which address was skipped. The bag allows concurrent adds, and the Join
        /// loop blocks until every thread has ended. Duplicate addresses start duplicate threads
        /// and can yield duplicate results.
        /// </summary>
        private static List<T> GetItems<T>(List<String> ipAddresses, Func<ModbusTcpClient, T> getLambda)
        {
            List<Thread> handlers = new List<Thread>();
            ConcurrentBag<T> results = new ConcurrentBag<T>();
            ParameterizedThreadStart thread = new ParameterizedThreadStart((obj) =>
            {
                // A non-string argument makes the thread end without adding anything.
                if (obj is String)
                {
                    String ip = (String)obj;
                    AResult<TcpClientInfo> rClient = AResult.Try(() => ManagerTcpClient.GetDevice(ip), _useWriteLog);
                    if (!rClient.IsValid || (rClient.Data == null) || (rClient.Data.Device == null)) return;
                    TcpClientInfo client = rClient.Data;

                    AResult<T> rData = AResult.Try(() => getLambda(client.Device), _useWriteLog);
                    if (rData.IsValid) results.Add(rData.Data);
                }
            });
            foreach (String ip in ipAddresses)
            {
                Thread handler = new Thread(thread);
                handlers.Add(handler);
                // Each thread is started as soon as it is created, so all devices are contacted
                // concurrently; an empty address list starts nothing and returns an empty list.
                handler.Start(ip);
            }

            foreach (Thread handler in handlers)
            {
                handler.Join();
            }

            // Reached only after every Join, so the bag is complete; its order is not tied to
            // ipAddresses.
            return results.ToList();
        }

        /// <summary>
        /// Same fan-out as GetItems, but each result is paired with its address. For example,
        /// addresses a and b where only b answers give one wrapper, for b.
        /// </summary>
        private static List<Wrapper<T>> GetItemsWrapped<T>(List<String> ipAddresses, Func<ModbusTcpClient, T> getLambda)
        {
            List<Thread> handlers = new List<Thread>();
            ConcurrentBag<Wrapper<T>> results = new ConcurrentBag<Wrapper<T>>();
            ParameterizedThreadStart thread = new ParameterizedThreadStart((obj) =>
            {
                if (obj is String)
                {
                    String ip = (String)obj;
                    AResult<TcpClientInfo> rClient = AResult.Try(() => ManagerTcpClient.GetDevice(ip), _useWriteLog);
                    if (!rClient.IsValid || (rClient.Data == null)) return;
                    TcpClientInfo client = rClient.Data;

                    AResult<T> rData = AResult.Try(() => getLambda(client.Device), _useWriteLog);
                    if (rData.IsValid) results.Add(new Wrapper<T>(ip, rData.Data));
                }
            });
            foreach (String ip in ipAddresses)
            {
                Thread handler = new Thread(thread);
                handlers.Add(handler);
                handler.Start(ip);
            }

            foreach (Thread handler in handlers)
            {
                handler.Join();
            }

            return results.ToList();
        }

        /// <summary>
        /// Token variant of GetItemsWrapped: the same token is handed to every call of getLambda,
        /// and the method still waits for all threads to finish whether or not the token is
        /// cancelled.
        /// </summary>
        private static List<Wrapper<T>> GetItemsWrapped<T>(List<String> ipAddresses, Func<ModbusTcpClient, CancellationToken, T> getLambda, CancellationToken token)
        {
            List<Thread> handlers = new List<Thread>();
            ConcurrentBag<Wrapper<T>> results = new ConcurrentBag<Wrapper<T>>();
            ParameterizedThreadStart thread = new ParameterizedThreadStart((obj) =>
            {
                if (obj is String)
                {
                    String ip = (String)obj;
                    AResult<TcpClientInfo> rClient = AResult.Try(() => ManagerTcpClient.GetDevice(ip), _useWriteLog);
                    if (!rClient.IsValid || (rClient.Data == null)) return;
                    TcpClientInfo client = rClient.Data;

                    AResult<T> rData = AResult.Try(() => getLambda(client.Device, token), _useWriteLog);
                    if (rData.IsValid) results.Add(new Wrapper<T>(ip, rData.Data));
                }
            });
            foreach (String ip in ipAddresses)
            {
                Thread handler = new Thread(thread);
                handlers.Add(handler);
                handler.Start(ip);
            }

            foreach (Thread handler in handlers)
            {
                handler.Join();
            }

            return results.ToList();
        }

        /// <summary>
        /// Per device, reads one item and runs info.GetNameValues on it with the shared providers.
        /// Each row is stamped with the client's IPAddress, and its Value is replaced with the
        /// ToString form built from the shared providers. Rows from all devices are flattened into
        /// one list in no fixed device order.
        /// </summary>
        private static List<XNameValue> GetNameValues<T>(List<String> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, T> getLambda)
        {
            List<Thread> handlers = new List<Thread>();
            ConcurrentBag<IEnumerable<XNameValue>> results = new ConcurrentBag<IEnumerable<XNameValue>>();
            ParameterizedThreadStart thread = new ParameterizedThreadStart((obj) =>
            {
                if (obj is String)
                {
                    String ip = (String)obj;
                    AResult<TcpClientInfo> rClient = AResult.Try(() => ManagerTcpClient.GetDevice(ip), _useWriteLog);
                    if (!rClient.IsValid || (rClient.Data == null)) return;
                    TcpClientInfo client = rClient.Data;

                    AResult<T> rData = AResult.Try(() => getLambda(client.Device), _useWriteLog);
                    // A null item is treated like a failed read, so the device contributes no
                    // rows.
                    if (!rData.IsValid || (rData.Data == null)) return;

                    // ToList inside the Try forces the lazy iterator to run within this Try rather
                    // than later, outside it.
                    AResult<IEnumerable<XNameValue>> rNameValues = AResult.Try(() => info.GetNameValues(new T[] { rData.Data }, _providers).ToList().AsEnumerable(), _useWriteLog);
                    if (rNameValues.IsValid)
                    {
                        List<XNameValue> data = new List<XNameValue>(rNameValues.Data);
                        foreach (XNameValue vpair in data)
                        {
                            // Address comes from client.IPAddress, not from the ip string used for
                            // the lookup.
                            vpair.Address = client.IPAddress;
                            vpair.Value = vpair.Value.ToString(_providers);
                        }

                        results.Add(data);
                    }
                }
            });
            foreach (String ip in ipAddresses)
            {
                Thread handler = new Thread(thread);
                handlers.Add(handler);
                handler.Start(ip);
            }

            foreach (Thread handler in handlers)
            {
                handler.Join();
            }

            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// List variant of GetNameValues: getLambda returns several items per device, and each is
        /// converted separately. AddressAlias records the item's position in the device's list, so
        /// rows from item 0 and item 1 of the same address stay apart. An item whose conversion
        /// fails is skipped without dropping the device's other items.
        /// </summary>
        private static List<XNameValue> GetNameValuesWithList<T>(List<String> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, List<T>> getLambda)
        {
            List<Thread> handlers = new List<Thread>();
            ConcurrentBag<IEnumerable<XNameValue>> results = new ConcurrentBag<IEnumerable<XNameValue>>();
            ParameterizedThreadStart thread = new ParameterizedThreadStart((obj) =>
            {
                if (obj is String)
                {
                    String ip = (String)obj;
                    AResult<TcpClientInfo> rClient = AResult.Try(() => ManagerTcpClient.GetDevice(ip), _useWriteLog);
                    if (!rClient.IsValid || (rClient.Data == null)) return;
                    TcpClientInfo client = rClient.Data;

                    AResult<List<T>> rDataList = AResult.Try(() => getLambda(client.Device), _useWriteLog);
                    if (!rDataList.IsValid || (rDataList.Data == null)) return;

                    for (Int32 i = 0; i < rDataList.Data.Count; ++i)
                    {
                        T data = rDataList.Data[i];

                        AResult<IEnumerable<XNameValue>> rNameValues = AResult.Try(() => info.GetNameValues(new T[] { data }, _providers).ToList().AsEnumerable(), _useWriteLog);
                        if (!rNameValues.IsValid || (rNameValues.Data == null)) continue;

                        List<XNameValue> vpairs = new List<XNameValue>(rNameValues.Data);
                        foreach (XNameValue vpair in vpairs)
                        {
                            vpair.Address = client.IPAddress;
                            vpair.AddressAlias = i;
                            vpair.Value = vpair.Value.ToString(_providers);
                        }

                        results.Add(vpairs);
                    }
                }
            });
            foreach (String ip in ipAddresses)
            {
                Thread handler = new Thread(thread);
                handlers.Add(handler);
                handler.Start(ip);
            }

            foreach (Thread handler in handlers)
            {
                handler.Join();
            }

            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Collects the rows getNameValueLambda returns per device, as returned: no address
        /// stamping or value conversion happens here. A null list or a failed call drops that
        /// device.
        /// </summary>
        private static List<XNameValue> GetNameValuesWithList(List<String> ipAddresses, Func<ModbusTcpClient, List<IParseProvider>, List<XNameValue>> getNameValueLambda)
        {
            List<Thread> handlers = new List<Thread>();
            ConcurrentBag<IEnumerable<XNameValue>> results = new ConcurrentBag<IEnumerable<XNameValue>>();
            ParameterizedThreadStart thread = new ParameterizedThreadStart((obj) =>
            {
                if (obj is String)
                {
                    String ip = (String)obj;
                    AResult<TcpClientInfo> rClient = AResult.Try(() => ManagerTcpClient.GetDevice(ip), _useWriteLog);
                    if (!rClient.IsValid || (rClient.Data == null)) return;
                    TcpClientInfo client = rClient.Data;

                    AResult<List<XNameValue>> rDataList = AResult.Try(() => getNameValueLambda(client.Device, _providers), _useWriteLog);
                    if (!rDataList.IsValid || (rDataList.Data == null)) return;

                    results.Add(rDataList.Data);
                }
            });
            foreach (String ip in ipAddresses)
            {
                Thread handler = new Thread(thread);
                handlers.Add(handler);
                handler.Start(ip);
            }

            foreach (Thread handler in handlers)
            {
                handler.Join();
            }

            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Gathers the change rows getChangesLambda builds for each device. Each row is stamped
        /// with the client's IPAddress, and Prev and Curr are replaced with their ToString form
        /// from the shared providers.
        /// </summary>
        private static List<XChangesForA2700> GetChangesWithList(List<String> ipAddresses, Func<ModbusTcpClient, List<IParseProvider>, List<XChangesForA2700>> getChangesLambda)
        {
            List<Thread> handlers = new List<Thread>();
            ConcurrentBag<IEnumerable<XChangesForA2700>> results = new ConcurrentBag<IEnumerable<XChangesForA2700>>();
            ParameterizedThreadStart thread = new ParameterizedThreadStart((obj) =>
            {
                if (obj is String)
                {
                    String ip = (String)obj;
                    AResult<TcpClientInfo> rClient = AResult.Try(() => ManagerTcpClient.GetDevice(ip), _useWriteLog);
                    if (!rClient.IsValid || (rClient.Data == null)) return;
                    TcpClientInfo client = rClient.Data;

                    AResult<List<XChangesForA2700>> rDataList = AResult.Try(() => getChangesLambda(client.Device, _providers), _useWriteLog);
                    if (!rDataList.IsValid || (rDataList.Data == null)) return;

                    if (rDataList.IsValid)
                    {
                        List<XChangesForA2700> data = new List<XChangesForA2700>(rDataList.Data);
                        foreach (XChangesForA2700 vpair in data)
                        {
                            vpair.Address = client.IPAddress;
                            vpair.Prev = vpair.Prev.ToString(_providers);
                            vpair.Curr = vpair.Curr.ToString(_providers);
                        }

                        results.Add(data);
                    }
                }
            });
            foreach (String ip in ipAddresses)
            {
                Thread handler = new Thread(thread);
                handlers.Add(handler);
                handler.Start(ip);
            }

            foreach (Thread handler in handlers)
            {
                handler.Join();
            }

            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Per device, reads the current item and diffs info against it with GetChangesFrom and the
        /// shared providers. Each row then gets the client's address, and Prev and Curr become
        /// strings built with the same providers.
        /// </summary>
        private static List<XChangesForA2700> GetChanges<T>(List<String> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, T> getLambda)
        {
            List<Thread> handlers = new List<Thread>();
            ConcurrentBag<IEnumerable<XChangesForA2700>> results = new ConcurrentBag<IEnumerable<XChangesForA2700>>();
            ParameterizedThreadStart thread = new ParameterizedThreadStart((obj) =>
            {
                if (obj is String)
                {
                    String ip = (String)obj;
                    AResult<TcpClientInfo> rClient = AResult.Try(() => ManagerTcpClient.GetDevice(ip), _useWriteLog);
                    if (!rClient.IsValid || (rClient.Data == null)) return;
                    TcpClientInfo client = rClient.Data;

                    AResult<T> rData = AResult.Try(() => getLambda(client.Device), _useWriteLog);
                    // A null read is treated as a failure, so that device shows no changes.
                    if (!rData.IsValid || (rData.Data == null)) return;

                    AResult<IEnumerable<XChangesForA2700>> rChanges = AResult.Try(() => info.GetChangesFrom(new T[] { rData.Data }, _providers).ToList().AsEnumerable(), _useWriteLog);
                    if (rChanges.IsValid)
                    {
                        List<XChangesForA2700> data = new List<XChangesForA2700>(rChanges.Data);
                        foreach (XChangesForA2700 vpair in data)
                        {
                            vpair.Address = client.IPAddress;
                            vpair.Prev = vpair.Prev.ToString(_providers);
                            vpair.Curr = vpair.Curr.ToString(_providers);
                        }

                        results.Add(data);
                    }
                }
            });
            foreach (String ip in ipAddresses)
            {
                Thread handler = new Thread(thread);
                handlers.Add(handler);
                handler.Start(ip);
            }

            foreach (Thread handler in handlers)
            {
                handler.Join();
            }

            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Write phase of ApplyChanges. Each device is read again, info.WriteChangesTo is applied
        /// to that fresh item, and the item is sent back with setLambda. A device counts as
        /// successful only when both steps succeed. The read here is separate from the one used for
        /// the dialog, so the write starts from the device's state at write time.
        /// </summary>
        private static XBatchResult SetChanges<T>(List<String> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, T> getLambda, Action<ModbusTcpClient, T> setLambda)
        {
            List<Thread> handlers = new List<Thread>();
            ConcurrentBag<String> successful = new ConcurrentBag<String>();
            ParameterizedThreadStart thread = new ParameterizedThreadStart((obj) =>
            {
                if (obj is String)
                {
                    String ip = (String)obj;
                    AResult<TcpClientInfo> rClient = AResult.Try(() => ManagerTcpClient.GetDevice(ip), _useWriteLog);
                    if (!rClient.IsValid || (rClient.Data == null)) return;
                    TcpClientInfo client = rClient.Data;

                    AResult<T> rData = AResult.Try(() => getLambda(client.Device), _useWriteLog);
                    if (!rData.IsValid) return;

                    AResult rSet = AResult.Try(() =>
                    {
                        T data = rData.Data;
                        info.WriteChangesTo(data);
                        setLambda(client.Device, data);
                    }, _useWriteLog);
                    // Only addresses whose write step succeeded are added; every other address
                    // ends up in Fail.
                    if (rSet.IsValid) successful.Add(ip);
                }
            });
            foreach (String ip in ipAddresses)
            {
                Thread handler = new Thread(thread);
                handlers.Add(handler);
                handler.Start(ip);
            }

            foreach (Thread handler in handlers)
            {
                handler.Join();
            }

            // Except is a set operation, so Fail holds each unsuccessful address once, in
            // first-seen order. For example, ipAddresses a, b, b, c with only a succeeding gives
            // Fail b, c. Successful can still list an address twice if it appeared twice and both
            // threads succeeded.
            return new XBatchResult { Successful = successful.ToList(), Fail = ipAddresses.Except(successful).ToList() };
        }

        /// <summary>
        /// Runs setLambda once per address on parallel threads and reports per-address success; no
        /// read comes first. Addresses whose client lookup fails count as failures.
        /// </summary>
        private static XBatchResult Set(List<String> ipAddresses, Action<ModbusTcpClient> setLambda)
        {
            List<Thread> handlers = new List<Thread>();
            ConcurrentBag<String> successful = new ConcurrentBag<String>();
            ParameterizedThreadStart thread = new ParameterizedThreadStart((obj) =>
            {
                if (obj is String)
                {
                    String ip = (String)obj;
                    AResult<TcpClientInfo> rClient = AResult.Try(() => ManagerTcpClient.GetDevice(ip), _useWriteLog);
                    if (!rClient.IsValid || (rClient.Data == null)) return;
                    TcpClientInfo client = rClient.Data;

                    AResult rData = AResult.Try(() => setLambda(client.Device), _useWriteLog);
                    if (rData.IsValid) successful.Add(ip);
                }
            });
            foreach (String ip in ipAddresses)
            {
                Thread handler = new Thread(thread);
                handlers.Add(handler);
                handler.Start(ip);
            }

            foreach (Thread handler in handlers)
            {
                handler.Join();
            }

            return new XBatchResult { Successful = successful.ToList(), Fail = ipAddresses.Except(successful).ToList() };
        }

        #endregion

        /// <summary>
        /// Signature of the final callback in ApplyChanges and ApplyChangesManually. It receives
        /// the read-plus-write time, the per-address write outcome, and whether a change was
        /// confirmed now or before.
        /// </summary>
        public delegate void OnCompleteDelegate(TimeSpan elapsed, XBatchResult batchResult, bool isChanged);
    }
}
