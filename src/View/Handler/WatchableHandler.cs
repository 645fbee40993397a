/*
 * Reads from and writes to a set of devices identified by address strings, doing the network work
 * off the UI thread and reporting back on it. Each public operation starts a long-running task
 * that takes the semaphore through WaitSemaphore. It then fans out one thread per address through
 * the private Get and Set helpers, releases the semaphore, and continues on the caller's
 * synchronization context to merge results, open a popup or call the completion callback. The
 * ApplyChanges operations add a confirmation step: changes are read, shown in a modal dialog, and
 * written only if the answer is Yes. The static From factory wires the device lookup, semaphore
 * and dialog delegates, so instances are created through it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.View.Borderless;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.Handler
{
    /// <summary>
    /// 一次性获取指定类型设备的监视数据
    /// </summary>
    public class WatchableHandler
    {
        /// <summary>
        /// Shared by every change-dialog sort to order rows by device address; being static, one
        /// instance serves all handlers.
        /// </summary>
        private static readonly ComparerIPAddress _comparer = new ComparerIPAddress();

        /// <summary>
        /// Maps an address string to a client whose Device is passed to the getters and setters;
        /// From picks the fixed-port or port-carrying lookup. If this delegate is null, the getters
        /// receive a null device.
        /// </summary>
        public OnRequestClient GetDevice;
        /// <summary>
        /// Called inside each per-device thread of the name-value and change helpers, and once in
        /// the multi-result Refresh path, to get the parse providers used for formatting and
        /// merging; a null delegate yields null providers.
        /// </summary>
        public OnRequestParsers GetProviders;

        /// <summary>
        /// UI hooks, each invoked on the caller's synchronization context. The ShowChanges family
        /// returns a DialogResult, and when the relevant one is null the apply path treats it as
        /// Yes and writes without asking.
        /// </summary>
        public OnShowingComparison ShowComparison;
        public OnShowingChanges ShowChanges;
        public OnShowingChanges ShowChangesForList;
        public OnShowingChangesForBackup ShowChangesForBackup;

        /// <summary>
        /// Bracket every batch of device traffic; they wrap the fan-out helpers, so the measured
        /// time includes waiting for the semaphore.
        /// </summary>
        public OnUsingSemaphore WaitSemaphore;
        public OnUsingSemaphore ReleaseSemaphore;

        /// <summary>
        /// Set only by the factory through the private constructor and read-only to callers.
        /// </summary>
        public DaldadexType MapType { get; private set; }
        public UInt16 MapPage { get; private set; }

        /// <summary>
        /// Private constructors force creation through From, which is where the delegates receive
        /// their defaults.
        /// </summary>
        private WatchableHandler() { }

        private WatchableHandler(DaldadexType mapType, UInt16 mapPage)
        {
            MapType = mapType;
            MapPage = mapPage;
        }

        /// <summary>
        /// Reads one value per address and folds it into info on the UI thread: no results reset
        /// info's change state, exactly one result is applied directly, and two or more are merged
        /// with freshly fetched providers. Example: three addresses where one device throws give
        /// two results, so the merge path runs. onComplete gets the background elapsed time.
        /// </summary>
        public void Refresh<T>(
            List<string> ipAddresses,
            Watchable<T> info,
            OnGetData<T> getter,
            OnComplete onComplete)
        {
            // FromCurrentSynchronizationContext is evaluated here on the calling thread, so
            // Refresh must be called from a thread with a synchronization context such as the UI
            // thread, or it throws InvalidOperationException. LongRunning asks for a dedicated
            // thread because the body blocks on Join.
            Task
                .Factory
                .StartNew(() =>
                {
                    // Started before the semaphore wait, so Elapsed covers queueing behind other
                    // batches as well as device I/O.
                    Stopwatch watch = Stopwatch.StartNew();
                    WaitSemaphore?.Invoke();
                    var results = GetItems(ipAddresses, getter);
                    ReleaseSemaphore?.Invoke();
                    watch.Stop();
                    return new { Data = results, Elapsed = watch.Elapsed };
                }, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default)
                .ContinueWith(t =>
                {
                    // Runs on the UI thread, so info may update bound controls. A null info skips
                    // all three branches, but onComplete still fires.
                    if (t.Result.Data.Count <= 0) info?.ResetChanges();
                    else if (t.Result.Data.Count == 1) info?.ApplyChanges(t.Result.Data.ElementAt(0));
                    else
                    {
                        var providers = GetProviders?.Invoke();
                        info?.MergeChanges(t.Result.Data, providers);
                    }
                    onComplete?.Invoke(t.Result.Elapsed);
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Same background read as above, but hands the raw list to onComplete instead of touching
        /// a Watchable; list order is not tied to the order of ipAddresses.
        /// </summary>
        public void Refresh<T>(
            List<string> ipAddresses,
            OnGetData<T> getter,
            OnComplete<T> onComplete)
        {
            Task
                .Factory
                .StartNew(() =>
                {
                    Stopwatch watch = Stopwatch.StartNew();
                    WaitSemaphore?.Invoke();
                    var results = GetItems(ipAddresses, getter);
                    ReleaseSemaphore?.Invoke();
                    watch.Stop();
                    return new { Data = results, Elapsed = watch.Elapsed };
                }, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default)
                .ContinueWith(t =>
                {
                    onComplete?.Invoke(t.Result.Elapsed, t.Result.Data);
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Cancellable variant: the token reaches only the getter, not StartNew, so the task always
        /// runs. Each value is wrapped with its address so the caller can match results despite the
        /// unordered collection.
        /// </summary>
        public void Refresh<T>(
            List<string> ipAddresses,
            OnGetDataCancelable<T> getter,
            CancellationToken token,
            OnComplete<Wrapper<T>> onComplete)
        {
            Task.Factory
                .StartNew(() =>
                {
                    Stopwatch watch = Stopwatch.StartNew();
                    WaitSemaphore?.Invoke();
                    var results = GetItems(ipAddresses, getter, token);
                    ReleaseSemaphore?.Invoke();
                    watch.Stop();
                    return new { Data = results, Elapsed = watch.Elapsed };
                }, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default)
                .ContinueWith(t =>
                {
                    // Once cancellation is requested, results are discarded and onComplete is
                    // never called, even if every read completed.
                    if (token.IsCancellationRequested) return;
                    onComplete?.Invoke(t.Result.Elapsed, t.Result.Data);
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Reads each device, turns its value into name/value rows through info, calls onComplete,
        /// then shows the rows in a modeless comparison window. windowTitle, when given, is
        /// appended to the panel title.
        /// </summary>
        public void Compare<T>(
            List<string> ipAddresses,
            Watchable<T> info,
            OnGetData<T> getter,
            OnComplete onComplete,
            string windowTitle = null)
        {
            Task.Factory
                .StartNew(() =>
                {
                    Stopwatch watch = Stopwatch.StartNew();
                    WaitSemaphore?.Invoke();
                    var results = GetNameValues(ipAddresses, info, getter);
                    ReleaseSemaphore?.Invoke();
                    watch.Stop();
                    return new { Data = results, Elapsed = watch.Elapsed };
                }, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default)
                .ContinueWith(t =>
                {
                    onComplete?.Invoke(t.Result.Elapsed);
                    ShowComparison?.Invoke(t.Result.Data, windowTitle);
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Same as the generic Compare, but the caller's delegate produces the rows directly from
        /// the device and providers.
        /// </summary>
        public void Compare(
            List<string> ipAddresses,
            OnGetNameValues getNameValues,
            OnComplete onComplete,
            string windowTitle = null)
        {
            Task.Factory
                .StartNew(() =>
                {
                    Stopwatch watch = Stopwatch.StartNew();
                    WaitSemaphore?.Invoke();
                    var results = GetNameValues(ipAddresses, getNameValues);
                    ReleaseSemaphore?.Invoke();
                    watch.Stop();
                    return new { Data = results, Elapsed = watch.Elapsed };
                }, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default)
                .ContinueWith(t =>
                {
                    onComplete?.Invoke(t.Result.Elapsed);
                    ShowComparison?.Invoke(t.Result.Data, windowTitle);
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Three-stage pipeline: read the pending changes of info against each device in the
        /// background, show them modally on the UI thread, write on a pool thread only if the
        /// dialog answered Yes, then report on the UI thread. Example: the dialog answers No and
        /// hasBeenChange is true, so onComplete gets an empty XBatchResult with HasChange true. All
        /// scheduler lookups happen when the chain is built, on the calling thread.
        /// </summary>
        public void ApplyChanges<T>(
            List<string> ipAddrApply,
            Watchable<T> info,
            OnGetData<T> getter,
            OnSetData<T> setter,
            Boolean hasBeenChange,
            OnCompleteApply onComplete)
        {
            Task.Factory
                .StartNew(() =>
                {
                    Stopwatch watch = Stopwatch.StartNew();
                    WaitSemaphore?.Invoke();
                    var changes = GetChanges(ipAddrApply, info, getter);
                    ReleaseSemaphore?.Invoke();
                    watch.Stop();
                    return new { Data = changes, Elapsed = watch.Elapsed };
                }, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default)
                .ContinueWith(t =>
                {
                    // A null ShowChanges counts as Yes, so writes proceed without confirmation.
                    // Time spent in the dialog is not added to Elapsed.
                    var dialogRes = ShowChanges?.Invoke(t.Result.Data) ?? DialogResult.Yes;
                    return new { DialogResult = dialogRes, Elapsed = t.Result.Elapsed };
                }, TaskScheduler.FromCurrentSynchronizationContext())
                .ContinueWith(t =>
                {
                    XBatchResult result = new XBatchResult();
                    TimeSpan elapsed = t.Result.Elapsed;
                    Boolean isYes = t.Result.DialogResult == DialogResult.Yes;
                    if (isYes)
                    {
                        Stopwatch watch = Stopwatch.StartNew();
                        WaitSemaphore?.Invoke();
                        // Re-reads each device before writing, so the changes are applied to the
                        // device's state at write time rather than the values read for the dialog.
                        result = SetChanges(ipAddrApply, info, getter, setter);
                        ReleaseSemaphore?.Invoke();
                        watch.Stop();
                        elapsed += watch.Elapsed;
                    }
                    // Non-short-circuit OR: HasChange is true if this run wrote or the caller
                    // reports an earlier change.
                    return new { HasChange = isYes | hasBeenChange, Result = result, Elapsed = elapsed };
                }, TaskScheduler.Default)
                .ContinueWith(t => onComplete?.Invoke(t.Result.Elapsed, t.Result.Result, t.Result.HasChange), TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// List variant: the caller's delegate computes the changes per device, ShowChangesForList
        /// sorts them by address, module and tag, and setter is applied to every address on Yes.
        /// </summary>
        public void ApplyChanges(
            List<string> ipAddrApply,
            OnGetChanges getChanges,
            OnSetData setter,
            Boolean hasBeenChange,
            OnCompleteApply onComplete)
        {
            Task.Factory
                .StartNew(() =>
                {
                    Stopwatch watch = Stopwatch.StartNew();
                    WaitSemaphore?.Invoke();
                    var changes = GetChanges(ipAddrApply, getChanges);
                    ReleaseSemaphore?.Invoke();
                    watch.Stop();
                    return new { Data = changes, Elapsed = watch.Elapsed };
                }, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default)
                .ContinueWith(t =>
                {
                    var dialogRes = ShowChangesForList?.Invoke(t.Result.Data) ?? DialogResult.Yes;
                    return new { DialogResult = dialogRes, Elapsed = t.Result.Elapsed };
                }, TaskScheduler.FromCurrentSynchronizationContext())
                .ContinueWith(t =>
                {
                    XBatchResult result = new XBatchResult();
                    TimeSpan elapsed = t.Result.Elapsed;
                    Boolean isYes = t.Result.DialogResult == DialogResult.Yes;
                    if (isYes)
                    {
                        Stopwatch watch = Stopwatch.StartNew();
                        WaitSemaphore?.Invoke();
                        result = SetChanges(ipAddrApply, setter);
                        ReleaseSemaphore?.Invoke();
                        watch.Stop();
                        elapsed += watch.Elapsed;
                    }
                    return new { HasChange = isYes | hasBeenChange, Result = result, Elapsed = elapsed };
                }, TaskScheduler.Default)
                .ContinueWith(t => onComplete?.Invoke(t.Result.Elapsed, t.Result.Result, t.Result.HasChange), TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Backup variant of the same pipeline, with XChangesForBackup rows shown through
        /// ShowChangesForBackup.
        /// </summary>
        public void ApplyChanges(
            List<string> ipAddrApply,
            OnGetChangesForBackup getChanges,
            OnSetData setter,
            Boolean hasBeenChange,
            OnCompleteApply onComplete)
        {
            Task.Factory
                .StartNew(() =>
                {
                    Stopwatch watch = Stopwatch.StartNew();
                    WaitSemaphore?.Invoke();
                    var changes = GetChanges(ipAddrApply, getChanges);
                    ReleaseSemaphore?.Invoke();
                    watch.Stop();
                    return new { Data = changes, Elapsed = watch.Elapsed };
                }, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default)
                .ContinueWith(t =>
                {
                    var dialogRes = ShowChangesForBackup?.Invoke(t.Result.Data) ?? DialogResult.Yes;
                    return new { DialogResult = dialogRes, Elapsed = t.Result.Elapsed };
                }, TaskScheduler.FromCurrentSynchronizationContext())
                .ContinueWith(t =>
                {
                    Boolean isYes = t.Result.DialogResult == DialogResult.Yes;
                    XBatchResult result = new XBatchResult();
                    TimeSpan elapsed = t.Result.Elapsed;
                    if (isYes)
                    {
                        Stopwatch watch = Stopwatch.StartNew();
                        WaitSemaphore?.Invoke();
                        result = SetChanges(ipAddrApply, setter);
                        ReleaseSemaphore?.Invoke();
                        watch.Stop();
                        elapsed += watch.Elapsed;
                    }
                    return new { HasChange = isYes | hasBeenChange, Result = result, Elapsed = elapsed };
                }, TaskScheduler.Default)
                .ContinueWith(t => onComplete?.Invoke(t.Result.Elapsed, t.Result.Result, t.Result.HasChange), TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Writes with setLambda to every address without reading or confirming; onComplete always
        /// receives HasChange true, even if every device failed.
        /// </summary>
        public void Apply(
            List<string> ipAddrApply,
            OnSetData setLambda,
            OnCompleteApply onComplete)
        {
            Task.Factory
                .StartNew(() =>
                {
                    Stopwatch watch = Stopwatch.StartNew();
                    WaitSemaphore?.Invoke();
                    XBatchResult result = SetChanges(ipAddrApply, setLambda);
                    ReleaseSemaphore?.Invoke();
                    watch.Stop();
                    return new { Data = result, Elapsed = watch.Elapsed };
                }, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default)
                .ContinueWith(t => onComplete?.Invoke(t.Result.Elapsed, t.Result.Data, true), TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Fan-out read: one dedicated thread per address entry, duplicates included, all joined
        /// before returning. A device whose lookup or getter throws is silently dropped, so the
        /// list can be shorter than ipAddresses; an empty list returns at once with no threads.
        /// </summary>
        private List<T> GetItems<T>(List<String> ipAddresses, OnGetData<T> getLambda)
        {
            ConcurrentBag<T> results = new ConcurrentBag<T>();
            List<Thread> threads = new List<Thread>();
            foreach (string s in ipAddresses)
            {
                Thread t = new Thread(obj =>
                {
                    // The address is passed through Start rather than captured, and a null
                    // argument ends the thread without a result.
                    String ipAddress = obj as String;
                    if (ipAddress == null) return;

                    try
                    {
                        // When GetDevice is null or returns null, the getter is called with a null
                        // device and decides what to do with it.
                        ITcpClientInfo clientInfo = GetDevice?.Invoke(ipAddress);
                        T data = getLambda(clientInfo?.Device);
                        results.Add(data);
                    }
                    catch
                    {
                        // ignored
                    }
                });
                threads.Add(t);
                t.Start(s);
            }
            foreach (var t in threads) t.Join();
            // ConcurrentBag enumeration order is unspecified, so results do not line up with
            // ipAddresses.
            return results.ToList();
        }

        /// <summary>
        /// Same fan-out as above, but each value is paired with its address and the token is handed
        /// to the getter; stopping early is up to the getter, and all threads are still joined.
        /// </summary>
        private List<Wrapper<T>> GetItems<T>(List<String> ipAddresses, OnGetDataCancelable<T> getLambda, CancellationToken token)
        {
            ConcurrentBag<Wrapper<T>> results = new ConcurrentBag<Wrapper<T>>();
            List<Thread> threads = new List<Thread>();
            foreach (string s in ipAddresses)
            {
                Thread t = new Thread(obj =>
                {
                    String ipAddress = obj as String;
                    if (ipAddress == null) return;

                    try
                    {
                        ITcpClientInfo client = GetDevice?.Invoke(ipAddress);
                        T value = getLambda(client?.Device, token);
                        results.Add(new Wrapper<T>(ipAddress, value));
                    }
                    catch
                    {
                        // ignored
                    }
                });
                threads.Add(t);
                t.Start(s);
            }
            foreach (var t in threads) t.Join();
            return results.ToList();
        }

        /// <summary>
        /// Builds comparison rows per device: the value read is wrapped in a one-element array for
        /// GetNameValuesAlter with a ― separator, each row is stamped with the client's address,
        /// and its Value is replaced by ToString with the providers. Rows from all devices are
        /// flattened into one list.
        /// </summary>
        private List<XNameValueCore> GetNameValues<T>(List<string> ipAddresses, Watchable<T> info, OnGetData<T> getLambda)
        {
            ConcurrentBag<IEnumerable<XNameValueCore>> results = new ConcurrentBag<IEnumerable<XNameValueCore>>();
            List<Thread> threads = new List<Thread>();

            foreach (string s in ipAddresses)
            {
                Thread t = new Thread(obj =>
                {
                    String ipAddress = obj as String;
                    if (ipAddress == null) return;
                    try
                    {
                        ITcpClientInfo client = GetDevice?.Invoke(ipAddress);
                        T value = getLambda(client?.Device);
                        // Providers are fetched per thread; with the default factory each call
                        // builds a new list, so threads do not share provider lists.
                        List<IParseProvider> providers = GetProviders?.Invoke();

                        List<XNameValueCore> list = info.GetNameValuesAlter(new[] { value }, providers, " ― ").ToList();
                        foreach (XNameValueCore d in list)
                        {
                            // Stamped so the comparison panel can tell which device each row came
                            // from once the lists are flattened.
                            d.Address = client.GetAddress();
                            d.Value = d.Value.ToString(providers);
                        }
                        results.Add(list);
                    }
                    catch
                    {
                        // ignored
                    }
                });
                threads.Add(t);
                t.Start(s);
            }

            foreach (var t in threads) t.Join();

            // Flattens the per-device lists; after this, rows can be told apart by device only
            // through Address.
            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Delegate-driven version: the caller builds rows from the device and providers, and they
        /// are kept as returned, with no address stamping or string conversion here.
        /// </summary>
        private List<XNameValueCore> GetNameValues(List<string> ipAddresses, OnGetNameValues getLambda)
        {
            ConcurrentBag<IEnumerable<XNameValueCore>> results = new ConcurrentBag<IEnumerable<XNameValueCore>>();
            List<Thread> threads = new List<Thread>();
            foreach (string s in ipAddresses)
            {
                Thread t = new Thread(obj =>
                {
                    String ipAddress = obj as String;
                    if (ipAddress == null) return;
                    try
                    {
                        ITcpClientInfo client = GetDevice?.Invoke(ipAddress);
                        List<XNameValueCore> list = getLambda(client?.Device, GetProviders?.Invoke());
                        results.Add(list);
                    }
                    catch
                    {
                        // ignored
                    }
                });
                threads.Add(t);
                t.Start(s);
            }

            foreach (var t in threads) t.Join();

            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Reads each device and asks info which fields would change, with the color indicator off.
        /// It then stamps the address and replaces Prev and Curr with their provider-based strings
        /// so the dialog can show before and after.
        /// </summary>
        internal List<XChangesCore> GetChanges<T>(List<String> ipAddresses, Watchable<T> info, OnGetData<T> getLambda)
        {
            ConcurrentBag<IEnumerable<XChangesCore>> results = new ConcurrentBag<IEnumerable<XChangesCore>>();
            List<Thread> threads = new List<Thread>();
            foreach (string s in ipAddresses)
            {
                Thread t = new Thread(obj =>
                {
                    String ipAddress = obj as String;
                    if (ipAddress == null) return;
                    try
                    {
                        ITcpClientInfo clientInfo = GetDevice?.Invoke(ipAddress);
                        T value = getLambda(clientInfo?.Device);
                        List<IParseProvider> providers = GetProviders?.Invoke();

                        List<XChangesCore> list = info.GetChangesFrom(new[] { value }, providers, false).ToList();
                        foreach (XChangesCore d in list)
                        {
                            d.Address = clientInfo.GetAddress();
                            d.Prev = d.Prev.ToString(providers);
                            d.Curr = d.Curr.ToString(providers);
                        }

                        results.Add(list);
                    }
                    catch
                    {
                        // ignored
                    }
                });
                threads.Add(t);
                t.Start(s);
            }
            foreach (var t in threads) t.Join();
            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// The caller's delegate computes the changes directly; this helper only stamps addresses,
        /// formats Prev and Curr, and flattens.
        /// </summary>
        private List<XChangesCore> GetChanges(List<String> ipAddresses, OnGetChanges getChangesLambda)
        {
            ConcurrentBag<IEnumerable<XChangesCore>> results = new ConcurrentBag<IEnumerable<XChangesCore>>();
            List<Thread> threads = new List<Thread>();
            foreach (string s in ipAddresses)
            {
                Thread t = new Thread(obj =>
                {
                    String ipAddress = obj as String;
                    if (ipAddress == null) return;
                    try
                    {
                        ITcpClientInfo client = GetDevice?.Invoke(ipAddress);
                        List<IParseProvider> providers = GetProviders?.Invoke();

                        // ToList materializes the delegate's sequence once, so the loop edits the
                        // same row objects that go into the bag.
                        List<XChangesCore> list = getChangesLambda(client?.Device, providers).ToList();
                        foreach (XChangesCore d in list)
                        {
                            d.Address = client.GetAddress();
                            d.Prev = d.Prev.ToString(providers);
                            d.Curr = d.Curr.ToString(providers);
                        }

                        results.Add(list);
                    }
                    catch
                    {
                        // ignored
                    }
                });
                threads.Add(t);
                t.Start(s);
            }
            foreach (var t in threads) t.Join();
            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Same as the three-argument overload but forwards useColorIndicator to GetChangesFrom; a
        /// call with only three arguments binds to the overload without the optional parameter.
        /// </summary>
        internal List<XChangesCore> GetChanges<T>(List<String> ipAddresses, Watchable<T> info, OnGetData<T> getLambda, Boolean useColorIndicator = false)
        {
            ConcurrentBag<IEnumerable<XChangesCore>> results = new ConcurrentBag<IEnumerable<XChangesCore>>();
            List<Thread> threads = new List<Thread>();
            foreach (string s in ipAddresses)
            {
                Thread t = new Thread(obj =>
                {
                    // The pattern match does the cast and the null check in one step.
                    if (!(obj is String ipAddress)) return;
                    try
                    {
                        ITcpClientInfo client = GetDevice?.Invoke(ipAddress);
                        T value = getLambda(client?.Device);
                        List<IParseProvider> providers = GetProviders?.Invoke();

                        List<XChangesCore> list = info.GetChangesFrom(new[] { value }, providers, useColorIndicator).ToList();
                        foreach (XChangesCore d in list)
                        {
                            d.Address = client.GetAddress();
                            d.Prev = d.Prev.ToString(providers);
                            d.Curr = d.Curr.ToString(providers);
                        }

                        results.Add(list);
                    }
                    catch
                    {
                        // ignored
                    }
                });
                threads.Add(t);
                t.Start(s);
            }
            foreach (var t in threads) t.Join();
            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Backup rows are taken from the delegate's list as returned, so address and formatting
        /// are written into that list's items.
        /// </summary>
        private List<XChangesForBackup> GetChanges(List<String> ipAddresses, OnGetChangesForBackup getChangesLambda)
        {
            ConcurrentBag<IEnumerable<XChangesForBackup>> results = new ConcurrentBag<IEnumerable<XChangesForBackup>>();
            List<Thread> threads = new List<Thread>();
            foreach (string s in ipAddresses)
            {
                Thread t = new Thread(obj =>
                {
                    String ipAddress = obj as String;
                    if (ipAddress == null) return;
                    try
                    {
                        ITcpClientInfo clientInfo = GetDevice?.Invoke(ipAddress);
                        List<IParseProvider> providers = GetProviders?.Invoke();

                        List<XChangesForBackup> list = getChangesLambda(clientInfo?.Device, providers);
                        foreach (XChangesForBackup d in list)
                        {
                            d.Address = clientInfo.GetAddress();
                            d.Prev = d.Prev.ToString(providers);
                            d.Curr = d.Curr.ToString(providers);
                        }

                        results.Add(list);
                    }
                    catch
                    {
                        // ignored
                    }
                });
                threads.Add(t);
                t.Start(s);
            }
            foreach (var t in threads) t.Join();
            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Per device: read the current value, let info write its pending changes into it, then
        /// send it back with setter. An address counts as successful only if all three steps finish
        /// without throwing.
        /// </summary>
        private XBatchResult SetChanges<T>(List<string> ipAddresses, Watchable<T> info, OnGetData<T> getter, OnSetData<T> setter)
        {
            ConcurrentBag<String> successful = new ConcurrentBag<String>();
            List<Thread> threads = new List<Thread>();
            foreach (string s in ipAddresses)
            {
                Thread t = new Thread(obj =>
                {
                    String ipAddress = obj as String;
                    if (ipAddress == null) return;
                    try
                    {
                        ITcpClientInfo clientInfo = GetDevice?.Invoke(ipAddress);
                        T src = getter(clientInfo?.Device);
                        info.WriteChangesTo(src);
                        setter(clientInfo.Device, src);
                        successful.Add(ipAddress);
                    }
                    catch
                    {
                        // ignored
                    }
                });
                threads.Add(t);
                t.Start(s);
            }
            foreach (var t in threads) t.Join();

            // Fail is ipAddresses minus the successful set; Except compares by string value and
            // removes duplicates. Example: [a, b, a] with only b succeeding gives Successful [b]
            // and Fail [a]. A null entry never succeeds, so it lands in Fail.
            return new XBatchResult
            {
                Successful = successful.ToList(),
                Fail = ipAddresses.Except(successful).ToList(),
            };
        }

        /// <summary>
        /// Applies setLambda to each device with no prior read; same success and failure accounting
        /// as the generic version.
        /// </summary>
        private XBatchResult SetChanges(List<string> ipAddresses, OnSetData setLambda)
        {
            ConcurrentBag<String> successful = new ConcurrentBag<String>();
            List<Thread> threads = new List<Thread>();
            foreach (string s in ipAddresses)
            {
                Thread t = new Thread(obj =>
                {
                    String ipAddress = obj as String;
                    if (ipAddress == null) return;
                    try
                    {
                        ITcpClientInfo clientInfo = GetDevice?.Invoke(ipAddress);
                        setLambda(clientInfo.Device);
                        successful.Add(ipAddress);
                    }
                    catch
                    {
                        // ignored
                    }
                });
                threads.Add(t);
                t.Start(s);
            }
            foreach (var t in threads) t.Join();

            return new XBatchResult
            {
                Successful = successful.ToList(),
                Fail = ipAddresses.Except(successful).ToList(),
            };
        }

        /// <summary>
        /// Builds a handler for one device type and page with the default providers and dialogs,
        /// then picks the connection manager. Fixed-port types look devices up by the address
        /// string as given, others convert it to an AddressPair first. The semaphore delegates come
        /// from the same manager as the lookup, so a batch holds the semaphore of the manager whose
        /// devices it uses.
        /// </summary>
        public static WatchableHandler From(DaldadexType mapType, UInt16 mapPage = 0)
        {
            WatchableHandler handler = new WatchableHandler(mapType, mapPage);
            handler.GetProviders = HandlerGetProviders;
            handler.ShowComparison = HandlerShowComparison;
            handler.ShowChanges = HandlerShowChanges;
            handler.ShowChangesForList = HandlerShowChangesForList;
            handler.ShowChangesForBackup = HandlerShowChangesForBackup;
            if (mapType.IsFixedPort())
            {
                handler.GetDevice = ipAddr => ManagerTcpClient.GetDevice(mapType, ipAddr);
                handler.WaitSemaphore = ManagerTcpClient.WaitSemaphore;
                handler.ReleaseSemaphore = ManagerTcpClient.ReleaseSemaphore;
            }
            else
            {
                // If the AddressPair conversion throws, the worker thread's catch absorbs it, so
                // that device is skipped in reads and counted in Fail for writes.
                handler.GetDevice = ipAddr => ManagerTcpClientWithPort.GetDevice(mapType, (AddressPair)ipAddr);
                handler.WaitSemaphore = ManagerTcpClientWithPort.WaitSemaphore;
                handler.ReleaseSemaphore = ManagerTcpClientWithPort.ReleaseSemaphore;
            }
            return handler;
        }

        /// <summary>
        /// Returns a new list on each call, holding a single comparison provider for watchables.
        /// </summary>
        private static List<IParseProvider> HandlerGetProviders()
        {
            return new List<IParseProvider>
            {
                new Parsers.Comparison.ProviderForWatchable(),
            };
        }

        /// <summary>
        /// Sorts by address, then Tag, then ModuleID before showing the backup rows modally. Tags
        /// that are not Int32 and module IDs that are not UInt16 map to MaxValue and sort after
        /// real values. ShowDialog blocks until the form closes, and its result decides whether the
        /// write runs.
        /// </summary>
        private static DialogResult HandlerShowChangesForBackup(List<XChangesForBackup> data)
        {
            List<XChangesForBackup> list = data
                .OrderBy(f => f.Address, _comparer)
                .ThenBy(f => f.Tag as Int32? ?? Int32.MaxValue)
                .ThenBy(f => f.ModuleID as UInt16? ?? UInt16.MaxValue)
                .ToList();
            PanelChangesForBackup ctrl = new PanelChangesForBackup { Changes = list };
            FormPopupBox form = new FormPopupBox { Ctrl = ctrl, StartPosition = FormStartPosition.CenterParent };
            return form.ShowDialog();
        }

        /// <summary>
        /// Orders by module before tag, unlike the other change dialogs, so rows group by module
        /// within each device.
        /// </summary>
        private static DialogResult HandlerShowChangesForList(List<XChangesCore> data)
        {
            List<XChangesCore> list = data
                .OrderBy(f => f.Address, _comparer)
                .ThenBy(f => f.ModuleID as UInt16? ?? UInt16.MaxValue)
                .ThenBy(f => f.Tag as Int32? ?? Int32.MaxValue)
                .ToList();
            PanelChangesForList ctrl = new PanelChangesForList { Changes = list };
            FormPopupBox form = new FormPopupBox { Ctrl = ctrl, StartPosition = FormStartPosition.CenterParent };
            return form.ShowDialog();
        }

        /// <summary>
        /// Orders by address then Tag only; the modal result decides whether the apply step writes.
        /// </summary>
        private static DialogResult HandlerShowChanges(List<XChangesCore> data)
        {
            List<XChangesCore> list = data
                .OrderBy(f => f.Address, _comparer)
                .ThenBy(f => f.Tag as Int32? ?? Int32.MaxValue)
                .ToList();
            PanelChanges ctrl = new PanelChanges { Changes = list };
            FormPopupBox form = new FormPopupBox { Ctrl = ctrl, StartPosition = FormStartPosition.CenterParent };
            return form.ShowDialog();
        }

        /// <summary>
        /// Modeless: Show returns at once and yields no result, so Compare does not wait for the
        /// window. When a title is given, it is appended to the panel's title after a ― separator.
        /// </summary>
        private static void HandlerShowComparison(List<XNameValueCore> data, String title)
        {
            PanelComparisonAlter ctrl = new PanelComparisonAlter { NameValuePairs = data.ToList() };
            FormPopupBox form = new FormPopupBox { Ctrl = ctrl, StartPosition = FormStartPosition.CenterParent };
            if (title != null) ctrl.Title += " ― " + title;
            form.Show();
        }
    }
}
