using LanvoNix.Modbus;
using LanvoNix.Util;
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

namespace LanvoNix.View.A3700
{
    /// <summary>
    /// Runs the A3700 screens' reads, diffs and writes off the UI thread, one thread per device,
    /// and reports back on the thread that called (each entry point must be called from the UI
    /// thread). Devices are reached through ManagerTcpClientWithPort, so an address may carry a
    /// port ("127.0.0.1:5020").
    /// </summary>
    public static class WatchableExA3700
    {
        public delegate void OnCompleteDelegate(TimeSpan elapsed, XBatchResult batchResult, bool isChanged);
        public delegate object OnParseDelegate<in T>(T config, string propName, object src);

        private static List<IParseProvider> _providers = new List<IParseProvider>();
        public static List<IParseProvider> Providers { get { return _providers; } }

        private static ComparerIPAddressWithPort _comparer = new ComparerIPAddressWithPort();
        private static bool _useAResultLog = true;

        static WatchableExA3700()
        {
            // Enums become strings first, so the later providers see text.
            _providers.Add(new Provider<object, object>(f => f is Enum ? _MyExtensions.ToStringIfEnumType(f) : f));
            _providers.Add(new ProviderStringTrim());
            _providers.Add(new ProviderMacAddress());
            _providers.Add(new ProviderIPAddress());
            _providers.Add(new ProviderDateTime("yyyy-MM-dd HH:mm:ss"));
        }

        #region Refresh
        /// <summary>
        /// Reads one object from every address and folds the results into info: none resets it,
        /// one is applied, several are merged.
        /// </summary>
        public static void Refresh<T>(List<string> ipAddresses, Watchable<T> info, Func<ModbusTcpClient, T> getLambda, Action<TimeSpan> onComplete)
        {
            var watch = new Stopwatch();
            var renderer = TaskScheduler.FromCurrentSynchronizationContext();
            var task = new Task<List<T>>(() =>
            {
                watch.Restart();
                ManagerTcpClientWithPort.WaitSemaphore();
                var resultData = AResult.Try(() => GetItems<T>(ipAddresses, getLambda), _useAResultLog);
                ManagerTcpClientWithPort.ReleaseSemaphore();
                watch.Stop();
                return resultData.IsValid ? resultData.Data : new List<T>();
            }, TaskCreationOptions.LongRunning);
            task.ContinueWith(prev =>
            {
                if (info != null)
                {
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
            task.Start(TaskScheduler.Default);
        }

        /// <summary>
        /// Same read, the raw results go to the caller. The shared semaphore is taken only with
        /// useBlocking.
        /// </summary>
        public static void RefreshManually<T>(List<string> ipAddresses, Func<ModbusTcpClient, T> getLambda, Action<TimeSpan, List<T>> onComplete, bool useBlocking = false)
        {
            var watch = new Stopwatch();
            var renderer = TaskScheduler.FromCurrentSynchronizationContext();
            var task = new Task<List<T>>(() =>
            {
                watch.Restart();
                if (useBlocking) ManagerTcpClientWithPort.WaitSemaphore();
                var resultData = AResult.Try(() => GetItems<T>(ipAddresses, getLambda), _useAResultLog);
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
        #endregion

        #region Apply
        /// <summary>
        /// Writes to every address with no preview and reports which addresses succeeded and which
        /// failed.
        /// </summary>
        public static void Apply(List<string> ipAddrApply, Action<ModbusTcpClient> setLambda, Action<TimeSpan, XBatchResult> onComplete)
        {
            var watch = new Stopwatch();
            var renderer = TaskScheduler.FromCurrentSynchronizationContext();
            var task = new Task<XBatchResult>(() =>
            {
                watch.Start();
                ManagerTcpClientWithPort.WaitSemaphore();
                var resultData = AResult.Try(() => Set(ipAddrApply, setLambda), _useAResultLog);
                ManagerTcpClientWithPort.ReleaseSemaphore();
                watch.Stop();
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
        /// The caller's lambda gives each device's change rows; they are shown in the change list
        /// and only on Yes is setLambda sent to every address.
        /// </summary>
        public static void ApplyChangesManually(List<string> ipAddrApply, Func<ModbusTcpClient, List<IParseProvider>, List<XChangesForA3700>> getChangesLambda, Action<ModbusTcpClient> setLambda, bool hasBeenChange, OnCompleteDelegate onComplete)
        {
            ApplyChangesWithPanel(ipAddrApply, null, getChangesLambda, setLambda, hasBeenChange, onComplete, changes => new PanelChangesForList { Changes = changes.Cast<XChangesCore>().ToList() });
        }

        /// <summary>
        /// As ApplyChangesManually, for a restore: the initialValue rows (addresses of the backup
        /// not selected) are listed with the rows read from the devices, in the backup change list.
        /// </summary>
        public static void ApplyChangesBackupRestore(List<string> ipAddrApply, List<XChangesForA3700> initialValue, Func<ModbusTcpClient, List<IParseProvider>, List<XChangesForA3700>> getChangesLambda, Action<ModbusTcpClient> setLambda, bool hasBeenChange, OnCompleteDelegate onComplete)
        {
            ApplyChangesWithPanel(ipAddrApply, initialValue, getChangesLambda, setLambda, hasBeenChange, onComplete, changes => new PanelChangesForBackup { Changes = changes.Select(ToBackup).ToList() });
        }

        private static XChangesForBackup ToBackup(XChangesForA3700 f)
        {
            return new XChangesForBackup(f.Address, string.IsNullOrEmpty(f.Title) ? f.Name : f.Title + Environment.NewLine + f.Name, f.Prev, f.Curr) { ModuleID = f.SubunitID };
        }

        private static void ApplyChangesWithPanel(List<string> ipAddrApply, List<XChangesForA3700> initialValue, Func<ModbusTcpClient, List<IParseProvider>, List<XChangesForA3700>> getChangesLambda, Action<ModbusTcpClient> setLambda, bool hasBeenChange, OnCompleteDelegate onComplete, Func<List<XChangesForA3700>, Control> createPanel)
        {
            var watch = new Stopwatch();
            var renderer = TaskScheduler.FromCurrentSynchronizationContext();
            var task = new Task<List<XChangesForA3700>>(() =>
            {
                watch.Restart();
                ManagerTcpClientWithPort.WaitSemaphore();
                var resultData = AResult.Try(() => GetChangesWithList(ipAddrApply, getChangesLambda), _useAResultLog);
                ManagerTcpClientWithPort.ReleaseSemaphore();
                watch.Stop();
                return resultData.IsValid ? resultData.Data : new List<XChangesForA3700>();
            }, TaskCreationOptions.LongRunning);
            task.ContinueWith(prev =>
            {
                var changes = new List<XChangesForA3700>(prev.Result);
                if (initialValue != null) changes.AddRange(initialValue);

                var sorted = changes.OrderBy(f => f.Address, _comparer)
                    .ThenBy(f => f.TabIndex ?? int.MaxValue).ThenBy(f => f.Name).ToList();

                var form = new FormPopupBox();
                form.Ctrl = createPanel(sorted);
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

                return new Tuple<bool, XBatchResult>(yes | hasBeenChange, batchResult);
            }, CancellationToken.None, TaskContinuationOptions.LongRunning, TaskScheduler.Default)
            .ContinueWith(prev =>
            {
                if (onComplete != null)
                    onComplete(watch.Elapsed, prev.Result.Item2, prev.Result.Item1);
            }, renderer);
            task.Start(TaskScheduler.Default);
        }
        #endregion

        #region Changes
        /// <summary>
        /// Lists the properties of it that differ from the merge of others, through the converter
        /// and the providers. With showAll every filled property is listed. Prev is the others'
        /// value, Curr it's; TabIndex is the bound control's tab index or the display index.
        /// </summary>
        public static IEnumerable<XChangesForA3700> GetChangesFrom<T>(this Watchable<T> it, IEnumerable<T> others, IEnumerable<IParseProvider> providers, bool showAll = false)
        {
            var propType = it.GetType();
            var a = Watchable.CreateNewObject<Watchable<T>>(it);

            a.MergeChanges(others, null);

            foreach (var iter in propType.GetProperties())
            {
                var src = iter.GetValue(it, null) as XObject;
                var dst = iter.GetValue(a, null) as XObject;
                if (src == null || dst == null) continue;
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

                if (providers != null)
                {
                    foreach (var provider in providers)
                    {
                        srcValue = provider.FormatHandler(srcValue);
                        dstValue = provider.FormatHandler(dstValue);
                    }
                }

                if (showAll || !object.Equals(srcValue, dstValue))
                {
                    string name;
                    int offset;
                    if (src.ReferenceControl == null)
                    {
                        name = string.IsNullOrEmpty(src.Alias) ? iter.Name : src.Alias;
                        offset = src.DisplayIndex;
                    }
                    else
                    {
                        name = string.IsNullOrWhiteSpace(src.Alias) ? src.ReferenceControl.Text : string.Format("{0} {1}", src.Alias, src.ReferenceControl.Text);
                        offset = src.ReferenceControl.TabIndex;
                    }

                    yield return new XChangesForA3700(string.Empty, name, dstValue, srcValue) { TabIndex = offset };
                }
            }
        }

        /// <summary>
        /// Compares two objects of one type property by property, each value through parseLambda,
        /// and yields a row per difference. A null side reads as an empty string. Rows are named
        /// "&lt;alias&gt; DisplayName", numbered from startIndex + 1 and carry the module ID.
        /// </summary>
        public static IEnumerable<XChangesForA3700> GetChangesBetween<T>(T src, T dst, IComparable subSection, object moduleID, string alias, int startIndex, OnParseDelegate<T> parseLambda)
        {
            foreach (var iter in typeof(T).GetProperties())
            {
                var attrBrowsable = iter.GetCustomAttributes(true).OfType<BrowsableAttribute>().FirstOrDefault();
                if (attrBrowsable != null && !attrBrowsable.Browsable) continue;

                var srcValue = src == null ? string.Empty : iter.GetValue(src, null);
                var dstValue = dst == null ? string.Empty : iter.GetValue(dst, null);
                if (parseLambda != null)
                {
                    srcValue = parseLambda(src, iter.Name, srcValue);
                    dstValue = parseLambda(dst, iter.Name, dstValue);
                }
                if (object.Equals(srcValue, dstValue)) continue;

                var attrDisplayName = iter.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
                var name = attrDisplayName != null ? attrDisplayName.DisplayName : iter.Name;
                if (!string.IsNullOrWhiteSpace(alias))
                    name = string.Format("<{0}> {1}", alias, name);

                yield return new XChangesForA3700(string.Empty, name, srcValue, dstValue) { TabIndex = ++startIndex, Tag = subSection, ModuleID = moduleID };
            }
        }
        #endregion

        #region Workers
        /// <summary>
        /// One read per address on its own thread; failed addresses are left out.
        /// </summary>
        private static List<T> GetItems<T>(List<string> ipAddresses, Func<ModbusTcpClient, T> getLambda)
        {
            var results = new ConcurrentBag<T>();
            RunEach(ipAddresses, (ip, client) =>
            {
                var result = AResult.Try(() => getLambda(client.Device), _useAResultLog);
                if (result.IsValid) results.Add(result.Data);
            });
            return results.ToList();
        }

        /// <summary>
        /// Tags each change row with its device address and turns Prev and Curr into display
        /// strings with the shared providers.
        /// </summary>
        private static List<XChangesForA3700> GetChangesWithList(List<string> ipAddresses, Func<ModbusTcpClient, List<IParseProvider>, List<XChangesForA3700>> getChangesLambda)
        {
            var results = new ConcurrentBag<IEnumerable<XChangesForA3700>>();
            RunEach(ipAddresses, (ip, client) =>
            {
                var rData = AResult.Try(() => getChangesLambda(client.Device, _providers), _useAResultLog);
                if (!rData.IsValid || rData.Data == null) return;

                var pairs = new List<XChangesForA3700>(rData.Data);
                foreach (var item in pairs)
                {
                    // Rows that already name an address (not found / not matched) keep it.
                    if (string.IsNullOrEmpty(item.Address)) item.Address = (string)client.Address;
                    item.Prev = _MyExtensions.ToString(item.Prev, _providers);
                    item.Curr = _MyExtensions.ToString(item.Curr, _providers);
                }
                results.Add(pairs);
            });
            return results.SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Runs setLambda on every address; an address counts as successful when it returns
        /// without an exception.
        /// </summary>
        private static XBatchResult Set(List<string> ipAddresses, Action<ModbusTcpClient> setLambda)
        {
            var successful = new ConcurrentBag<string>();
            RunEach(ipAddresses, (ip, client) =>
            {
                var result = AResult.Try(() => setLambda(client.Device), _useAResultLog);
                if (result.IsValid) successful.Add(ip);
            });
            return new XBatchResult { Successful = successful.ToList(), Fail = ipAddresses.Except(successful).ToList() };
        }

        private static void RunEach(List<string> ipAddresses, Action<string, TcpClientInfo> work)
        {
            var threads = new List<Thread>();
            foreach (var ip in ipAddresses)
            {
                var thread = new Thread(obj =>
                {
                    var tuple = AResult.Try(() => ManagerTcpClientWithPort.GetDevice((AddressPair)(string)obj), _useAResultLog);
                    if (!tuple.IsValid || tuple.Data == null) return;
                    work((string)obj, tuple.Data);
                });
                threads.Add(thread);
                thread.Start(ip);
            }

            foreach (var thread in threads)
                thread.Join();
        }
        #endregion
    }
}
