/*
 * Reads values from, compares them with and writes them to Modbus RTU devices named by address
 * strings, with one thread per device and the work kept off the calling thread. Each public entry
 * point times a private worker inside a LongRunning task, turns an invalid AResult into an empty
 * list or an empty XBatchResult, then continues on the caller's captured synchronization context
 * to update a Watchable, show a popup or invoke the callback. Workers get a client from
 * PortManager2, run the caller's lambda, gather results in a ConcurrentBag and join every thread.
 * The static _providers list formats values for both display and comparison.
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
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace LanvoNix.View.A3300E
{
    public static class WatchableExA3300E
    {
        /// <summary>
        /// Fills _providers in a fixed order. The order matters because GetChangesFrom and the
        /// formatting calls pass each value through the providers one after another, so each
        /// provider receives the previous one's output.
        /// </summary>
        static WatchableExA3300E()
        {
            // Enum values are turned into their string form through ToStringIfEnumType; any other
            // value passes through unchanged. Later providers therefore see a string rather than
            // the enum.
            _providers.Add(new Provider<object, object>(f => f is Enum ? f.ToStringIfEnumType() : f));
            _providers.Add(new ProviderStringTrim());
            _providers.Add(new ProviderMacAddress());
            _providers.Add(new ProviderIPAddress());
            _providers.Add(new ProviderDateTime("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// Shared by every worker thread, which all read it at the same time. Add to it before a
        /// batch starts, because List&lt;T&gt; does not support a write that runs alongside reads.
        /// </summary>
        private static List<IParseProvider> _providers = new List<IParseProvider>();
        /// <summary>
        /// Returns the same list instance, not a copy, so callers that add to it change the
        /// formatting used by every later call in this class.
        /// </summary>
        public static List<IParseProvider> Providers { get => _providers; }
        /// <summary>
        /// Passed as the second argument to every AResult.Try call in this class.
        /// </summary>
        private static bool _useAResultLog = true;

        /// <summary>
        /// Reads one T from each address, then updates info on the caller's thread. No answers
        /// resets info's changes, exactly one answer is applied directly, and two or more are
        /// merged using _providers. onComplete receives only the time spent reading the devices.
        /// </summary>
        public static void Refresh<T>(List<string> deviceAddresses, Watchable<T> info, Func<ModbusRtuClient, T> getLambda, Action<TimeSpan> onComplete)
        {
            Stopwatch watch = new Stopwatch();

            // Captured here, on the calling thread and before the task starts. This is what sends
            // the continuation back to that thread, for example the form's UI thread. It throws if
            // the calling thread has no synchronization context.
            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            // The task is created but not started, so the continuation can be attached first.
            // LongRunning suits the work, because GetItems blocks while it joins one thread per
            // device.
            Task<List<T>> task = new Task<List<T>>(() => {
                watch.Restart();
                AResult<List<T>> aResult = AResult.Try(() => GetItems(deviceAddresses, getLambda), _useAResultLog);
                watch.Stop();

                // An invalid result becomes an empty list, so the continuation treats a failed
                // read the same as "no device answered" and calls ResetChanges.
                return aResult.IsValid ? aResult.Data : new List<T>();
            }, TaskCreationOptions.LongRunning);

            task.ContinueWith((prev) => {
                if (info != null)
                {
                    // For example, with three addresses where only one device answers, Count is 1
                    // and that single value goes to ApplyChanges. With three answers, all of them
                    // are passed to MergeChanges.
                    if (!(prev.Result.Count > 0))
                        info.ResetChanges();
                    else if (prev.Result.Count == 1)
                        info.ApplyChanges(prev.Result.ElementAt(0));
                    else
                        info.MergeChanges(prev.Result, _providers);
                }

                onComplete?.Invoke(watch.Elapsed);
            }, scheduler);

            // Started on the default pool scheduler, so the device reads run off the calling
            // thread while the continuation still uses the captured scheduler.
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Like Refresh, but instead of touching a Watchable it hands the raw list to onComplete.
        /// The list holds one item per device that answered, in no set order, and carries no device
        /// address.
        /// </summary>
        public static void RefreshManually<T>(List<string> deviceAddresses, Func<ModbusRtuClient, T> getLambda, Action<TimeSpan, List<T>> onComplete, bool useBlocking = false)
        {
            Stopwatch watch = new Stopwatch();

            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<List<T>> task = new Task<List<T>>(() => {
                watch.Restart();
                AResult<List<T>> aResult = AResult.Try(() => GetItems(deviceAddresses, getLambda), _useAResultLog);
                watch.Stop();

                return aResult.IsValid ? aResult.Data : new List<T>();
            }, TaskCreationOptions.LongRunning);

            task.ContinueWith((prev) => {
                // prev.Result is never null here, because the task body returns an empty list when
                // reading fails.
                onComplete?.Invoke(watch.Elapsed, prev.Result);
            }, scheduler);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Pairs each item with the address string it was read from, so the callback can tell the
        /// devices apart even though the results arrive in no set order.
        /// </summary>
        public static void RefreshManually<T>(List<string> deviceAddresses, Func<ModbusRtuClient, T> getLambda, Action<List<Wrapper<T>>, TimeSpan> onComplete)
        {
            Stopwatch watch = new Stopwatch();

            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<List<Wrapper<T>>> task = new Task<List<Wrapper<T>>>(() => {
                watch.Restart();
                var aResult = AResult.Try(() => GetItemsWrapped(deviceAddresses, getLambda), _useAResultLog);
                watch.Stop();

                return aResult.IsValid ? aResult.Data : new List<Wrapper<T>>();
            }, TaskCreationOptions.LongRunning);

            task.ContinueWith((prev) => {
                onComplete?.Invoke(prev.Result, watch.Elapsed);
            }, scheduler);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// The token is only handed to getLambda for each device. If cancellation has been
        /// requested by the time the continuation runs, onComplete is skipped, even when data did
        /// arrive.
        /// </summary>
        public static void RefreshManually<T>(List<string> deviceAddresses, Func<ModbusRtuClient, CancellationToken, T> getLambda, CancellationToken token, Action<List<Wrapper<T>>, TimeSpan> onComplete)
        {
            Stopwatch watch = new Stopwatch();

            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<List<Wrapper<T>>> task = new Task<List<Wrapper<T>>>(() => {
                watch.Restart();
                var aResult = AResult.Try(() => GetItemsWrapped(deviceAddresses, getLambda, token), _useAResultLog);
                watch.Stop();

                return aResult.IsValid ? aResult.Data : new List<Wrapper<T>>();
            }, TaskCreationOptions.LongRunning);

            task.ContinueWith((prev) => {
                // Checked on the caller's thread just before delivery, so cancelling while the
                // reads are in flight suppresses the callback for this call.
                if (token.IsCancellationRequested)
                    return;

                onComplete?.Invoke(prev.Result, watch.Elapsed);
            }, scheduler);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Builds name/value rows for every device that answered and shows them in a non-modal
        /// PanelComparison popup. onComplete fires first, with the read time, before the popup is
        /// built.
        /// </summary>
        public static void Compare<T>(List<string> deviceAddresses, Watchable<T> info, Func<ModbusRtuClient, T> getLambda, Action<TimeSpan> onComplete, string windowTitle = null)
        {
            Stopwatch watch = new Stopwatch();

            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<List<XNameValue>> task = new Task<List<XNameValue>>(() => {
                watch.Restart();
                AResult<List<XNameValue>> aResult = AResult.Try(() => GetNameValues(deviceAddresses, info, getLambda), _useAResultLog);
                watch.Stop();

                return aResult.IsValid ? aResult.Data : new List<XNameValue>();
            }, TaskCreationOptions.LongRunning);

            task.ContinueWith((prev) => {
                onComplete?.Invoke(watch.Elapsed);
                // If every device fails, the panel still opens, with an empty list.
                PanelComparison ctrl = new PanelComparison() { NameValuePairs = prev.Result };
                // For example, Title "Compare" with windowTitle "Port 1" becomes "Compare ― Port
                // 1".
                if (windowTitle != null)
                    ctrl.Title = string.Format("{0} ― {1}", ctrl.Title, windowTitle);

                FormPopupBox popup = new FormPopupBox();
                popup.Ctrl = ctrl;
                popup.StartPosition = FormStartPosition.CenterParent;
                // Show is non-modal, so the continuation ends at once and the popup lives on its
                // own.
                popup.Show();
            }, scheduler);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Same flow as Compare, but getLambda returns a list per device. Each element becomes its
        /// own group of rows, tagged by its index in AddressAlias.
        /// </summary>
        public static void CompareManually<T>(List<string> deviceAddresses, Watchable<T> info, Func<ModbusRtuClient, List<T>> getLambda, Action<TimeSpan> onComplete, string windowTitle = null)
        {
            Stopwatch watch = new Stopwatch();

            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<List<XNameValue>> task = new Task<List<XNameValue>>(() => {
                watch.Restart();
                AResult<List<XNameValue>> aResult = AResult.Try(() => GetNameValuesWithList(deviceAddresses, info, getLambda), _useAResultLog);
                watch.Stop();

                return aResult.IsValid ? aResult.Data : new List<XNameValue>();
            }, TaskCreationOptions.LongRunning);

            task.ContinueWith((prev) => {
                onComplete?.Invoke(watch.Elapsed);
                PanelComparison ctrl = new PanelComparison() { NameValuePairs = prev.Result };
                if (windowTitle != null)
                    ctrl.Title = string.Format("{0} ― {1}", ctrl.Title, windowTitle);

                FormPopupBox popup = new FormPopupBox();
                popup.Ctrl = ctrl;
                popup.StartPosition = FormStartPosition.CenterParent;
                popup.Show();
            }, scheduler);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// isChanged is the user's Yes OR-ed with the caller's hasBeenChange flag, so it can be
        /// true even when nothing was written in this call.
        /// </summary>
        public delegate void OnCompleteDelegate(TimeSpan elapsed, XBatchResult batchResult, bool isChanged);

        /// <summary>
        /// Runs setLambda on every address concurrently and reports which addresses succeeded and
        /// which failed. An invalid overall result becomes an empty XBatchResult.
        /// </summary>
        public static void Apply(List<string> ipAddrApply, Action<ModbusRtuClient> setLambda, Action<TimeSpan, XBatchResult> onComplete)
        {
            Stopwatch watch = new Stopwatch();

            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<XBatchResult> task = new Task<XBatchResult>(() => {
                watch.Start();
                var aResult = AResult.Try(() => Set(ipAddrApply, setLambda), _useAResultLog);
                watch.Stop();

                return aResult.IsValid ? aResult.Data : new XBatchResult();
            }, TaskCreationOptions.LongRunning);

            task.ContinueWith((prev) => {
                onComplete?.Invoke(watch.Elapsed, prev.Result);
            }, scheduler);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Runs setLambda once through the broadcast client rather than per address. onComplete
        /// gets the elapsed time and whatever XBatchResult SetBroadcast built.
        /// </summary>
        public static void ApplyBroadcast(Action<ModbusRtuClient> setLambda, Action<TimeSpan, XBatchResult> onComplete)
        {
            Stopwatch watch = new Stopwatch();

            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<XBatchResult> task = new Task<XBatchResult>(() => {
                watch.Start();
                var aResult = AResult.Try(() => SetBroadcast(setLambda), _useAResultLog);
                watch.Stop();

                return aResult.IsValid ? aResult.Data : new XBatchResult();
            }, TaskCreationOptions.LongRunning);

            task.ContinueWith((prev) => {
                onComplete?.Invoke(watch.Elapsed, prev.Result);
            }, scheduler);
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Three stages: read and diff every device in the background, show the sorted diff in a
        /// modal popup on the caller's thread, and, only on Yes, write the changes in the
        /// background; onComplete then fires on the caller's thread. The Stopwatch covers reading
        /// and writing but not the time the dialog is open.
        /// </summary>
        public static void ApplyChanges<T>(List<string> ipAddrApply, Watchable<T> info, Func<ModbusRtuClient, T> getLambda, Action<ModbusRtuClient, T> setLambda, bool hasBeenChange, OnCompleteDelegate onComplete)
        {
            Stopwatch watch = new Stopwatch();

            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<List<XChangesForA3300E>> task1 = new Task<List<XChangesForA3300E>>(() => {
                watch.Restart();
                AResult<List<XChangesForA3300E>> aResult = AResult.Try(() => GetChanges(ipAddrApply, info, getLambda), _useAResultLog);
                watch.Stop();

                return aResult.IsValid ? aResult.Data : new List<XChangesForA3300E>();
            }, TaskCreationOptions.LongRunning);

            // ShowDialog blocks this continuation until the popup closes. Its DialogResult becomes
            // the input of task3. The rows are sorted by Address and then Offset so the list has
            // the same order however the threads finished.
            Task<DialogResult> task2 = task1.ContinueWith((prev) => {
                PanelChanges ctrl = new PanelChanges();

                // 항목 순서 통일
                ctrl.Changes = prev.Result
                    .OrderBy(f => f.Address)
                    .ThenBy(f => f.Offset)
                    .ToList<XChangesCore>();

                FormPopupBox popup = new FormPopupBox();
                popup.Ctrl = ctrl;
                popup.StartPosition = FormStartPosition.CenterParent;

                return popup.ShowDialog();
            }, scheduler);

            // Scheduled on the default scheduler with LongRunning, so the device writes do not
            // block the caller's thread. It starts only after the dialog has returned.
            Task<ChangeResult<bool, XBatchResult>> task3 = task2.ContinueWith((prev) => {
                XBatchResult batchResult = new XBatchResult();
                // Any result other than Yes, such as No or closing the window, skips the write and
                // leaves batchResult empty.
                bool yes = prev.Result == DialogResult.Yes;
                if (yes)
                {
                    // Start resumes without resetting. For example, 2 s of reading, 30 s with the
                    // dialog open and 3 s of writing report 5 s.
                    watch.Start();
                    AResult<XBatchResult> aResult = AResult.Try(() => SetChanges(ipAddrApply, info, getLambda, setLambda), _useAResultLog);
                    if (aResult.IsValid)
                        batchResult = aResult.Data;
                    watch.Stop();
                }

                // Non-short-circuit OR of two bools. For example, a No with hasBeenChange true
                // still yields HasChange true.
                return new ChangeResult<bool, XBatchResult>(yes | hasBeenChange, batchResult);
            }, CancellationToken.None, TaskContinuationOptions.LongRunning, TaskScheduler.Default);

            task3.ContinueWith((prev) => {
                onComplete?.Invoke(watch.Elapsed, prev.Result.Result, prev.Result.HasChange);
            }, scheduler);
            // Only task1 is started; task2, task3 and the final continuation run in turn as each
            // one completes.
            task1.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Follows ApplyChanges, but the dialog stage also passes the diff list forward so the
        /// write stage can relate it to the batch result.
        /// </summary>
        internal static void ApplyChanges_Test<T>(List<string> ipAddrApply, Watchable<T> info, Func<ModbusRtuClient, T> getLambda, Action<ModbusRtuClient, T> setLambda, bool hasBeenChange, OnCompleteDelegate onComplete)
        {
            Stopwatch watch = new Stopwatch();

            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<List<XChangesForA3300E>> task1 = new Task<List<XChangesForA3300E>>(() => {
                watch.Restart();
                AResult<List<XChangesForA3300E>> aResult = AResult.Try(() => GetChanges(ipAddrApply, info, getLambda), _useAResultLog);
                watch.Stop();

                return aResult.IsValid ? aResult.Data : new List<XChangesForA3300E>();
            }, TaskCreationOptions.LongRunning);

            Task<Tuple<DialogResult, List<XChangesForA3300E>>> task2 = task1.ContinueWith((prev) => {
                PanelChanges ctrl = new PanelChanges();

                ctrl.Changes = prev.Result
                    .OrderBy(f => f.Address)
                    .ThenBy(f => f.Offset)
                    .ToList<XChangesCore>();

                FormPopupBox popup = new FormPopupBox();
                popup.Ctrl = ctrl;
                popup.StartPosition = FormStartPosition.CenterParent;

                // Pairs the dialog result with the unsorted diff list for task3.
                return Tuple.Create(popup.ShowDialog(), prev.Result);
            }, scheduler);

            Task<ChangeResult<bool, XBatchResult>> task3 = task2.ContinueWith((prev) => {
                XBatchResult batchResult = new XBatchResult();
                bool yes = prev.Result.Item1 == DialogResult.Yes;
                if (yes)
                {
                    watch.Start();
                    AResult<XBatchResult> aResult = AResult.Try(() => SetChanges(ipAddrApply, info, getLambda, setLambda), _useAResultLog);
                    if (aResult.IsValid)
                        batchResult = aResult.Data;

                    // Keeps only the changes whose Address appears in batchResult.Successful.
                    var list = prev.Result.Item2
                        .Where(f => batchResult.Successful.Contains(f.Address))
                        .ToList();

                    foreach (var change in list)
                    {
                    }

                    watch.Stop();
                }

                return new ChangeResult<bool, XBatchResult>(yes | hasBeenChange, batchResult);
            }, CancellationToken.None, TaskContinuationOptions.LongRunning, TaskScheduler.Default);

            task3.ContinueWith((prev) => {
                onComplete?.Invoke(watch.Elapsed, prev.Result.Result, prev.Result.HasChange);
            }, scheduler);
            task1.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// The diff comes from a caller-supplied getChangesLambda per device rather than from a
        /// Watchable. initialValue rows are appended once, not per device, and the write uses
        /// setLambda through Set, so the write itself decides what to send.
        /// </summary>
        public static void ApplyChangesManually(List<string> ipAddrApply, List<XChangesForA3300E> initialValue, Func<ModbusRtuClient, List<IParseProvider>, List<XChangesForA3300E>> getChangesLambda, Action<ModbusRtuClient> setLambda, bool hasBeenChange, OnCompleteDelegate onComplete)
        {
            Stopwatch watch = new Stopwatch();

            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task<List<XChangesForA3300E>> task1 = new Task<List<XChangesForA3300E>>(() => {
                watch.Restart();
                AResult<List<XChangesForA3300E>> aResult = AResult.Try(() => GetChangesWithList(ipAddrApply, getChangesLambda), _useAResultLog);
                watch.Stop();

                return aResult.IsValid ? aResult.Data : new List<XChangesForA3300E>();
            }, TaskCreationOptions.LongRunning);

            Task<DialogResult> task2 = task1.ContinueWith((prev) => {
                // Copies task1's list, so appending initialValue does not alter the list task1
                // returned.
                List<XChangesForA3300E> prevResult = new List<XChangesForA3300E>(prev.Result);
                if (initialValue != null && prevResult != null)
                    prevResult.AddRange(initialValue);

                PanelChangesForList ctrl = new PanelChangesForList();

                // A null TabIndex sorts as int.MaxValue, after every real index. For example,
                // TabIndex values 3, null and 1 within one address come out as 1, 3, null.
                ctrl.Changes = prevResult
                    .OrderBy(f => f.Address)
                    .ThenBy(f => f.TabIndex ?? int.MaxValue)
                    .ToList<XChangesCore>();

                FormPopupBox popup = new FormPopupBox();
                popup.Ctrl = ctrl;
                popup.StartPosition = FormStartPosition.CenterParent;

                return popup.ShowDialog();
            }, scheduler);

            Task<ChangeResult<bool, XBatchResult>> task3 = task2.ContinueWith((prev) => {
                XBatchResult batchResult = new XBatchResult();
                bool yes = prev.Result == DialogResult.Yes;
                if (yes)
                {
                    watch.Start();
                    // Unlike ApplyChanges, no diff is applied here; each device simply runs
                    // setLambda.
                    AResult<XBatchResult> aResult = AResult.Try(() => Set(ipAddrApply, setLambda), _useAResultLog);
                    if (aResult.IsValid)
                        batchResult = aResult.Data;
                    watch.Stop();
                }

                return new ChangeResult<bool, XBatchResult>(yes | hasBeenChange, batchResult);
            }, CancellationToken.None, TaskContinuationOptions.LongRunning, TaskScheduler.Default);

            task3.ContinueWith((prev) => {
                onComplete?.Invoke(watch.Elapsed, prev.Result.Result, prev.Result.HasChange);
            }, scheduler);
            task1.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Compares it with a copy that has others merged in, property by property, and yields one
        /// change per differing property, labelled with the property name. Every public property of
        /// the runtime type must return a non-null XObject, because Parameter and DisplayOnly are
        /// read without a null check.
        /// </summary>
        public static IEnumerable<XChangesForA3300E> GetChangesFrom<T>(this Watchable<T> it, IEnumerable<T> others)
        {
            Type type = it.GetType();
            // other starts from Watchable.CreateNewObject(it) and then takes the merged values of
            // others, so botObj below always comes from it and newObj from the merged copy.
            Watchable<T> other = Watchable.CreateNewObject(it);
            other.MergeChanges(others, null);

            PropertyInfo[] infos = type.GetProperties();
            foreach (PropertyInfo prop in infos)
            {
                var botObj = prop.GetValue(it) as XObject;
                var newObj = prop.GetValue(other) as XObject;

                // Properties are skipped when the baseline Parameter is null or DBNull, or when
                // either side is marked DisplayOnly.
                if (botObj.Parameter == null ||
                    botObj.Parameter.Equals(DBNull.Value) ||
                    botObj.DisplayOnly || newObj.DisplayOnly)
                {
                    continue;
                }

                object botParam = botObj.Parameter;
                object newParam = newObj.Parameter;

                // The baseline's own Converter wins, and the merged copy's Converter is used only
                // when the baseline has none; both sides go through the same converter.
                IParseProvider converter = botObj.Converter ?? newObj.Converter;
                if (converter != null)
                {
                    botParam = converter.FormatHandler(botParam);
                    newParam = converter.FormatHandler(newParam);
                }

                // object.Equals compares boxed values by value, so boxed 5 and boxed 5 are equal.
                // A null newParam is not equal to any non-null baseline, so it is reported.
                if (botParam.Equals(newParam))
                    continue;

                // The new value is passed before the baseline value.
                yield return new XChangesForA3300E(string.Empty, prop.Name, newParam, botParam);
            }
        }

        /// <summary>
        /// Same diff as above, but the values are also run through providers and each change is
        /// labelled from Alias and ReferenceControl. With showAll true, unchanged properties are
        /// yielded too. A call with only others and providers binds to the three-parameter
        /// overload, not to this one, because C# prefers a candidate that needs no default
        /// arguments.
        /// </summary>
        public static IEnumerable<XChangesForA3300E> GetChangesFrom<T>(this Watchable<T> it, IEnumerable<T> others, IEnumerable<IParseProvider> providers, bool showAll = false)
        {
            Type type = it.GetType();
            Watchable<T> other = Watchable.CreateNewObject(it);
            other.MergeChanges(others, null);

            PropertyInfo[] infos = type.GetProperties();
            foreach (PropertyInfo prop in infos)
            {
                var botObj = prop.GetValue(it) as XObject;
                var newObj = prop.GetValue(other) as XObject;

                if (botObj.Parameter == null ||
                    botObj.Parameter.Equals(DBNull.Value) ||
                    botObj.DisplayOnly || newObj.DisplayOnly)
                {
                    continue;
                }

                object botValue = botObj.Parameter;
                object newValue = newObj.Parameter;

                // 속성 Converter가 우선
                IParseProvider converter = botObj.Converter ?? newObj.Converter;
                if (converter != null)
                {
                    botValue = converter.FormatHandler(botValue);
                    newValue = converter.FormatHandler(newValue);
                }

                // 이것도 파싱해주자
                foreach (var provider in providers)
                {
                    // Each provider receives the previous one's output. For example, an enum
                    // turned into a string by the first provider reaches the later providers as
                    // that string.
                    botValue = provider.FormatHandler(botValue);
                    newValue = provider.FormatHandler(newValue);
                }

                // 같은 값은 제외 (단, showAll == true 면 모두 출력)
                if (!(showAll || !botValue.Equals(newValue)))
                    continue;

                // Without a ReferenceControl, the label is Alias or empty and the order comes from
                // DisplayIndex. With one, the control's Text is used, prefixed by Alias when Alias
                // is not blank, and the control's TabIndex gives the order. For example, Alias
                // "Port" and Text "Speed" give "Port Speed".
                string alias = null;
                int tabIndex = -1;
                if (botObj.ReferenceControl == null)
                {
                    alias = botObj.Alias ?? string.Empty;
                    tabIndex = botObj.DisplayIndex;
                }
                else
                {
                    alias = string.IsNullOrWhiteSpace(botObj.Alias) ?
                        botObj.ReferenceControl.Text :
                        string.Format("{0} {1}", botObj.Alias, botObj.ReferenceControl.Text);

                    tabIndex = botObj.ReferenceControl.TabIndex;
                }

                // Yields the formatted values, after the converter and providers have run.
                yield return new XChangesForA3300E(string.Empty, alias, newValue, botValue) { TabIndex = tabIndex };
            }
        }

        /// <summary>
        /// Compares the formatted values like the showAll overload, but yields the raw Parameter
        /// values, leaving formatting to the caller. GetChanges reaches this overload.
        /// </summary>
        public static IEnumerable<XChangesForA3300E> GetChangesFrom<T>(this Watchable<T> it, IEnumerable<T> others, IEnumerable<IParseProvider> providers)
        {
            Type type = it.GetType();
            Watchable<T> other = Watchable.CreateNewObject(it);
            other.MergeChanges(others, null);

            PropertyInfo[] infos = type.GetProperties();
            foreach (PropertyInfo prop in infos)
            {
                var botObj = prop.GetValue(it) as XObject;
                var newObj = prop.GetValue(other) as XObject;

                if (botObj.Parameter == null ||
                    botObj.Parameter.Equals(DBNull.Value) ||
                    botObj.DisplayOnly || newObj.DisplayOnly)
                {
                    continue;
                }

                object botParam = botObj.Parameter;
                object newParam = newObj.Parameter;

                IParseProvider converter = botObj.Converter ?? newObj.Converter;
                if (converter != null)
                {
                    botParam = converter.FormatHandler(botParam);
                    newParam = converter.FormatHandler(newParam);
                }

                foreach (var provider in providers)
                {
                    botParam = provider.FormatHandler(botParam);
                    newParam = provider.FormatHandler(newParam);
                }

                if (botParam.Equals(newParam))
                    continue;

                string alias = null;
                int tabIndex = -1;
                if (botObj.ReferenceControl == null)
                {
                    alias = botObj.Alias ?? string.Empty;
                    tabIndex = botObj.DisplayIndex;
                }
                else
                {
                    alias = string.IsNullOrWhiteSpace(botObj.Alias) ?
                        botObj.ReferenceControl.Text :
                        string.Format("{0} {1}", botObj.Alias, botObj.ReferenceControl.Text);

                    tabIndex = botObj.ReferenceControl.TabIndex;
                }

                // Raw Parameters are yielded here; GetChanges formats Prev and Curr afterwards
                // with _providers.
                yield return new XChangesForA3300E(string.Empty, alias, newObj.Parameter, botObj.Parameter) { TabIndex = tabIndex };
            }
        }

        /// <summary>
        /// Reads one value from the device at a numeric address on the calling thread. It returns
        /// default(T) when no client is found or the read is invalid, so callers cannot tell a
        /// failure from a real default value.
        /// </summary>
        private static T GetItem<T>(byte addr, Func<ModbusRtuClient, T> getLambda)
        {
            var client = AResult.Try(() => PortManager2.GetDevice(addr), _useAResultLog).Data;

            if (client == null)
                return default(T);

            var rData = AResult.Try(() => getLambda(client), _useAResultLog);
            if (rData.IsValid)
                return rData.Data;

            return default(T);
        }

        /// <summary>
        /// Starts one thread per address, with no limit on their number, and blocks until all have
        /// finished. Devices without a client and failed reads are dropped, so the list can be
        /// shorter than deviceAddresses and is in no set order.
        /// </summary>
        internal static List<T> GetItems<T>(List<string> deviceAddresses, Func<ModbusRtuClient, T> getLambda)
        {
            List<Thread> threads = new List<Thread>();
            // A ConcurrentBag because the device threads add to it at the same time.
            ConcurrentBag<T> results = new ConcurrentBag<T>();
            ParameterizedThreadStart threadDelegate = new ParameterizedThreadStart((obj) => {
                if (!(obj is string))
                    return;

                string address = (string)obj;
                var client = AResult.Try(() => PortManager2.GetDevice(address), _useAResultLog).Data;
                if (client == null)
                    return;

                var rData = AResult.Try(() => getLambda(client), _useAResultLog);
                if (rData.IsValid) 
                    results.Add(rData.Data);
            });

            foreach (var address in deviceAddresses)
            {
                Thread thread = new Thread(threadDelegate);
                threads.Add(thread);
                thread.Start(address);
            }

            // Join blocks the calling thread. The public entry points call this from inside their
            // LongRunning task, never on the caller's thread.
            foreach (var thread in threads)
                thread.Join();

            return results.ToList();
        }

        /// <summary>
        /// Same fan-out as GetItems, but each result is wrapped with the input address string it
        /// was read from.
        /// </summary>
        private static List<Wrapper<T>> GetItemsWrapped<T>(List<string> deviceAddresses, Func<ModbusRtuClient, T> getLambda)
        {
            List<Thread> threads = new List<Thread>();
            ConcurrentBag<Wrapper<T>> results = new ConcurrentBag<Wrapper<T>>();
            ParameterizedThreadStart threadDelegate = new ParameterizedThreadStart((obj) => {
                if (!(obj is string))
                    return;

                string addr = (string)obj;
                var client = AResult.Try(() => PortManager2.GetDevice(addr), _useAResultLog).Data;
                if (client == null)
                    return;

                var rData = AResult.Try(() => getLambda(client), _useAResultLog);
                if (rData.IsValid)
                    results.Add(new Wrapper<T>(addr, rData.Data));
            });

            foreach (var addr in deviceAddresses)
            {
                Thread thread = new Thread(threadDelegate);
                threads.Add(thread);
                thread.Start(addr);
            }

            foreach (var thread in threads)
                thread.Join();

            return results.ToList();
        }

        /// <summary>
        /// The token only reaches getLambda. Threads are still started for every address and all of
        /// them are joined, so cancellation ends a thread early only where getLambda itself
        /// observes the token.
        /// </summary>
        private static List<Wrapper<T>> GetItemsWrapped<T>(List<string> deviceAddresses, Func<ModbusRtuClient, CancellationToken, T> getLambda, CancellationToken token)
        {
            List<Thread> threads = new List<Thread>();
            ConcurrentBag<Wrapper<T>> results = new ConcurrentBag<Wrapper<T>>();
            ParameterizedThreadStart threadDelegate = new ParameterizedThreadStart((obj) => {
                if (!(obj is string))
                    return;

                string ip = (string)obj;
                var client = AResult.Try(() => PortManager2.GetDevice(ip), _useAResultLog).Data;
                if (client == null)
                    return;

                var rData = AResult.Try(() => getLambda(client, token), _useAResultLog);
                if (rData.IsValid)
                    results.Add(new Wrapper<T>(ip, rData.Data));
            });

            foreach (var address in deviceAddresses)
            {
                Thread thread = new Thread(threadDelegate);
                threads.Add(thread);
                thread.Start(address);
            }

            foreach (var thread in threads)
                thread.Join();

            return results.ToList();
        }

        /// <summary>
        /// Reads one T per device and expands it through info.GetNameValues into rows, using " ― "
        /// as the separator. Each row is tagged with the device's address and formatted with
        /// _providers. Every device contributes its own row list, and the lists are flattened at
        /// the end.
        /// </summary>
        private static List<XNameValue> GetNameValues<T>(List<string> deviceAddresses, Watchable<T> info, Func<ModbusRtuClient, T> getLambda)
        {
            List<Thread> threads = new List<Thread>();
            ConcurrentBag<IEnumerable<XNameValue>> results = new ConcurrentBag<IEnumerable<XNameValue>>();
            ParameterizedThreadStart threadDelegate = new ParameterizedThreadStart((obj) => {
                if (!(obj is string))
                    return;

                string address = (string)obj;
                var client = AResult.Try(() => PortManager2.GetDevice(address), _useAResultLog).Data;
                if (client == null)
                    return;

                var rData = AResult.Try(() => getLambda(client), _useAResultLog);
                if (!rData.IsValid || rData.Data == null)
                    return;

                // XNameValue 리스트를 만든다
                var getValue = AResult.Try(() => info.GetNameValues(new T[] { rData.Data }, _providers, " ― ").ToList(), _useAResultLog);
                if (getValue.IsValid)
                {
                    var list = new List<XNameValue>(getValue.Data);
                    foreach (var item in list)
                    {
                        // Address is taken from client.DeviceAddr, not from the input string.
                        item.Address = Convert.ToString(client.DeviceAddr);
                        item.Value = _MyExtensions.ToString(item.Value, _providers);
                    }

                    results.Add(list);
                }
            });

            foreach (var address in deviceAddresses)
            {
                Thread thread = new Thread(threadDelegate);
                threads.Add(thread);
                thread.Start(address);
            }

            foreach (var thread in threads)
                thread.Join();

            // Flattens the per-device row lists into one list; the order of the devices follows
            // the bag, not deviceAddresses.
            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Like GetNameValues, but each device returns a list. For example, a device that returns
        /// three items yields three row groups, with AddressAlias 0, 1 and 2.
        /// </summary>
        private static List<XNameValue> GetNameValuesWithList<T>(List<string> deviceAddresses, Watchable<T> info, Func<ModbusRtuClient, List<T>> getLambda)
        {
            List<Thread> threads = new List<Thread>();
            ConcurrentBag<IEnumerable<XNameValue>> results = new ConcurrentBag<IEnumerable<XNameValue>>();
            ParameterizedThreadStart threadDelegate = new ParameterizedThreadStart((obj) => {
                if (!(obj is string))
                    return;

                string ip = (string)obj;
                var client = AResult.Try(() => PortManager2.GetDevice(ip), _useAResultLog).Data;
                if (client == null)
                    return;

                // 리스트에 담았다
                var rData = AResult.Try(() => getLambda(client), _useAResultLog);
                if (!rData.IsValid || rData.Data == null)
                    return;

                for (int i = 0; i < rData.Data.Count; ++i)
                {
                    var data = rData.Data[i];

                    // XNameValue 리스트로 풀어놨다
                    var getValue = AResult.Try(() => info.GetNameValues(new T[] { data }, _providers, " ― ").ToList(), _useAResultLog);
                    // An element that fails to expand is skipped, while the device's other
                    // elements still produce rows.
                    if (!getValue.IsValid)
                        continue;
                    var list = new List<XNameValue>(getValue.Data);
                    foreach (var item in list)
                    {
                        item.Address = Convert.ToString(client.DeviceAddr);
                        item.AddressAlias = i;
                        item.Value = _MyExtensions.ToString(item.Value, _providers);
                    }

                    results.Add(list);
                }
            });

            foreach (var address in deviceAddresses)
            {
                Thread thread = new Thread(threadDelegate);
                threads.Add(thread);
                thread.Start(address);
            }

            foreach (var thread in threads)
                thread.Join();

            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Each device's getChangesLambda receives the shared _providers and returns its changes
        /// directly. Address is then overwritten with the device address, and Prev and Curr are
        /// formatted.
        /// </summary>
        private static List<XChangesForA3300E> GetChangesWithList(List<string> deviceAddresses, Func<ModbusRtuClient, List<IParseProvider>, List<XChangesForA3300E>> getChangesLambda)
        {
            List<Thread> threads = new List<Thread>();
            ConcurrentBag<IEnumerable<XChangesForA3300E>> results = new ConcurrentBag<IEnumerable<XChangesForA3300E>>();
            ParameterizedThreadStart threadDelegate = new ParameterizedThreadStart((obj) => {
                if (!(obj is string))
                    return;

                string ip = (string)obj;
                var client = AResult.Try(() => PortManager2.GetDevice(ip), _useAResultLog).Data;
                if (client == null)
                    return;

                var rData = AResult.Try(() => getChangesLambda(client, _providers), _useAResultLog);
                if (!rData.IsValid || rData.Data == null)
                    return;

                if (rData.IsValid)
                {
                    var list = new List<XChangesForA3300E>(rData.Data);
                    foreach (var item in list)
                    {
                        item.Address = Convert.ToString(client.DeviceAddr);
                        item.Prev = _MyExtensions.ToString(item.Prev, _providers);
                        item.Curr = _MyExtensions.ToString(item.Curr, _providers);
                    }

                    results.Add(list);
                }
            });

            foreach (var address in deviceAddresses)
            {
                Thread thread = new Thread(threadDelegate);
                threads.Add(thread);
                thread.Start(address);
            }

            foreach (var thread in threads)
                thread.Join();

            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Reads each device's current value and diffs it against info through GetChangesFrom,
        /// which binds to the three-parameter overload. Raw values come back, so Prev and Curr are
        /// formatted here and each change is tagged with client.DeviceAddr.
        /// </summary>
        private static List<XChangesForA3300E> GetChanges<T>(List<string> deviceAddresses, Watchable<T> info, Func<ModbusRtuClient, T> getLambda)
        {
            List<Thread> threads = new List<Thread>();
            ConcurrentBag<IEnumerable<XChangesForA3300E>> results = new ConcurrentBag<IEnumerable<XChangesForA3300E>>();
            ParameterizedThreadStart threadDelegate = new ParameterizedThreadStart((obj) => {
                if (!(obj is string))
                    return;

                string ip = (string)obj;
                var client = AResult.Try(() => PortManager2.GetDevice(ip), _useAResultLog).Data;
                if (client == null)
                    return;

                // 변경 사항만 추출하여 리스트에 담았다
                var rData = AResult.Try(() => 
                    getLambda(client), _useAResultLog);

                if (!rData.IsValid || rData.Data == null)
                    return;

                // info is the baseline and the device's value is merged into its copy, so
                // properties info skips, such as null or DisplayOnly ones, never appear in the
                // list.
                var rList = AResult.Try(() =>
                    info.GetChangesFrom(new T[] { rData.Data }, _providers).ToList(), _useAResultLog);

                if (rList.IsValid)
                {
                    var list = new List<XChangesForA3300E>(rList.Data);
                    foreach (var item in list)
                    {
                        item.Address = Convert.ToString(client.DeviceAddr);
                        item.Prev = _MyExtensions.ToString(item.Prev, _providers);
                        item.Curr = _MyExtensions.ToString(item.Curr, _providers);
                    }

                    results.Add(list);
                }
            });

            foreach (var address in deviceAddresses)
            {
                Thread thread = new Thread(threadDelegate);
                threads.Add(thread);
                thread.Start(address);
            }

            foreach (var thread in threads)
                thread.Join();

            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Read-modify-write on every device at once. Each device's current value is read again,
        /// info.WriteChangesTo overlays its changes, and setLambda sends the result. Success is
        /// recorded by the input address string.
        /// </summary>
        private static XBatchResult SetChanges<T>(List<string> deviceAddresses, Watchable<T> info, Func<ModbusRtuClient, T> getLambda, Action<ModbusRtuClient, T> setLambda)
        {
            List<Thread> threads = new List<Thread>();
            ConcurrentBag<string> successful = new ConcurrentBag<string>();
            ParameterizedThreadStart threadDelegate = new ParameterizedThreadStart((obj) => {
                if (!(obj is string))
                    return;

                string ip = (string)obj;

                // 아이피로 클라이언트를 얻어오고
                var client = AResult.Try(() => PortManager2.GetDevice(ip), _useAResultLog).Data;
                if (client == null)
                    return;

                // 현재 값을 한 번 읽어보고
                var rData = AResult.Try(() => getLambda(client), _useAResultLog);
                if (!rData.IsValid)
                    return;

                // 변경된 값을 덮어쓰고, 실제 쓰기까지 수행
                var getValue = AResult.Try(() => { 
                    T data = rData.Data;
                    info.WriteChangesTo(data);
                    setLambda(client, data);
                }, _useAResultLog);
                // Counts as success only when both the overlay and setLambda give a valid AResult.
                if (getValue.IsValid)
                    successful.Add(ip);
            });

            foreach (var address in deviceAddresses)
            {
                Thread thread = new Thread(threadDelegate);
                threads.Add(thread);
                thread.Start(address);
            }

            foreach (var thread in threads)
                thread.Join();

            // Except is a set difference, so duplicates collapse. For example, addresses
            // ["1","2","3","2"] with only "2" succeeding give Fail ["1","3"].
            var batchResult = new XBatchResult()
            {
                Successful = successful.ToList(),
                Fail = deviceAddresses.Except(successful).ToList()
            };

            return batchResult;
        }

        /// <summary>
        /// Runs setLambda on each address concurrently, with no read first. Apply and
        /// ApplyChangesManually use it, and Fail is computed the same way as in SetChanges.
        /// </summary>
        internal static XBatchResult Set(List<string> deviceAddresses, Action<ModbusRtuClient> setLambda)
        {
            List<Thread> threads = new List<Thread>();
            ConcurrentBag<string> successful = new ConcurrentBag<string>();
            ParameterizedThreadStart threadDelegate = new ParameterizedThreadStart((obj) => {
                if (!(obj is string))
                    return;

                string ip = (string)obj;

                // 아이피로 클라이언트를 얻어오고
                var client = AResult.Try(() => PortManager2.GetDevice(ip), _useAResultLog).Data;
                if (client == null)
                    return;

                // 정해진 명령을 수행
                var getValue = AResult.Try(() => setLambda(client), _useAResultLog);
                if (getValue.IsValid)
                    successful.Add(ip);
            });

            foreach (var address in deviceAddresses)
            {
                Thread thread = new Thread(threadDelegate);
                threads.Add(thread);
                thread.Start(address);
            }

            foreach (var thread in threads)
                thread.Join();

            var batchResult = new XBatchResult()
            {
                Successful = successful.ToList(),
                Fail = deviceAddresses.Except(successful).ToList()
            };

            return batchResult;
        }

        /// <summary>
        /// Uses the single client from PortManager2.GetDeviceBroadcast on one thread and joins it
        /// at once, so the call blocks until setLambda returns. No address is involved.
        /// </summary>
        private static XBatchResult SetBroadcast(Action<ModbusRtuClient> setLambda)
        {
            List<Thread> threads = new List<Thread>();
            ConcurrentBag<string> successful = new ConcurrentBag<string>();
            ThreadStart threadDelegate = new ThreadStart(() => {
                var client = AResult.Try(() => PortManager2.GetDeviceBroadcast(), _useAResultLog).Data;
                if (client == null)
                    return;

                // 정해진 명령을 수행
                var getValue = AResult.Try(() => setLambda(client), _useAResultLog);
            });

            Thread thread = new Thread(threadDelegate);
            threads.Add(thread);
            thread.Start();

            foreach (var th in threads)
                th.Join();

            var batchResult = new XBatchResult()
            {
                Successful = successful.ToList()
            };

            return batchResult;
        }
    }
}
