/*
 * Compares watchable objects property by property and applies the resulting changes to a list of
 * device addresses. ApplyChangesSmart runs three stages in order: it collects the changes on a
 * worker thread, shows them on the caller's synchronization context, and writes them on a worker
 * thread. It then reports back on that context. SetChangesSmart writes to the devices using one
 * thread per address. The GetChangesFrom variants and GetNameValuesAlter are lazy iterators that
 * build a merged copy, format both sides through the same converters and yield named entries.
 * GetNameAndIndex supplies their display name and ordering index.
 */
using System;
using System.Collections;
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
using LanvoNix.View.Parsers;

namespace LanvoNix.View.Handler
{
    /// <summary>
    /// Extension methods over WatchableHandler and Watchable&lt;T&gt;; the class holds no state of
    /// its own, so each call works only on the objects passed in.
    /// </summary>
    public static class WatchableHandlerEx
    {
        /// <summary>
        /// Must be called from a thread with a synchronization context, usually the UI thread,
        /// because FromCurrentSynchronizationContext captures it here and throws if none exists.
        /// The caller returns immediately, and the result arrives only through onComplete.
        /// </summary>
        public static void ApplyChangesSmart<T, TSection>(
            this WatchableHandler it,
            List<string> ipAddrApply,
            WatchableSmart<T, TSection> info,
            OnGetData<T> getter,
            OnSetDataSmart<T, TSection> setter,
            bool hasBeenChange,
            OnCompleteApply onComplete)
        {
            // LongRunning gives the comparison its own thread, so waiting on the semaphore never
            // blocks the UI or a pool thread.
            Task.Factory.StartNew(() =>
            {
                Stopwatch swWaiting = Stopwatch.StartNew();

                // Reading and writing both happen between WaitSemaphore and ReleaseSemaphore. If
                // either delegate is null, that step runs without any locking.
                it.WaitSemaphore?.Invoke();
                var changes = it.GetChanges<T>(ipAddrApply, info, getter, true);
                it.ReleaseSemaphore?.Invoke();

                swWaiting.Stop();

                return new { Data = changes, Elapsed = swWaiting.Elapsed };
            },
            CancellationToken.None,
            TaskCreationOptions.LongRunning,
            TaskScheduler.Default
            )
            .ContinueWith(
                (t) =>
                {
                    // With no ShowChanges handler the answer defaults to Yes, so the changes are
                    // applied without asking.
                    var dialogResult = it.ShowChanges?.Invoke(t.Result.Data) ?? DialogResult.Yes;
                    return new { DialogResult = dialogResult, Elapsed = t.Result.Elapsed };
                },
                TaskScheduler.FromCurrentSynchronizationContext()
            )
            .ContinueWith(
                t =>
                {
                    // When the user declines, this empty result is what onComplete receives.
                    XBatchResult result = new XBatchResult();
                    TimeSpan elapsed = t.Result.Elapsed;

                    bool applyChanges = t.Result.DialogResult == DialogResult.Yes;

                    if (applyChanges)
                    {
                        Stopwatch swSetSmart = Stopwatch.StartNew();

                        it.WaitSemaphore?.Invoke();
                        result = it.SetChangesSmart(ipAddrApply, info, getter, setter);
                        it.ReleaseSemaphore?.Invoke();

                        swSetSmart.Stop();
                        // The reported time covers only reading and writing, because the time
                        // spent in the dialog falls between the two stopwatches.
                        elapsed = elapsed + swSetSmart.Elapsed;
                    }

                    return new
                    {
                        HasChange = applyChanges || hasBeenChange,
                        Data = result,
                        Elapsed = elapsed
                    };
                },
                TaskScheduler.Default
            )
            .ContinueWith(
                t =>
                {
                    // Runs on the captured context, so onComplete may touch controls directly.
                    onComplete?.Invoke(t.Result.Elapsed, t.Result.Data, t.Result.HasChange);
                },
                TaskScheduler.FromCurrentSynchronizationContext()
            );
        }

        /// <summary>
        /// Each address gets its own dedicated thread, and the method blocks until all of them have
        /// joined. The number of threads therefore grows with the length of ipAddresses.
        /// </summary>
        static XBatchResult SetChangesSmart<T, TWatch, TSection>(
            this WatchableHandler it,
            List<string> ipAddresses,
            TWatch info,
            OnGetData<T> getter,
            OnSetDataSmart<T, TSection> setter
            )
            where TWatch : WatchableSmart<T, TSection>
        {
            List<Thread> mailTrackerThreads = new List<Thread>();
            // A concurrent bag is used because every worker thread adds to it at the same time.
            ConcurrentBag<string> successful = new ConcurrentBag<string>();

            foreach (string ipAddr in ipAddresses)
            {
                Thread addr = new Thread((obj) =>
                {
                    // The address comes in through Start's object argument rather than the loop
                    // variable. Each thread therefore receives its own value.
                    string objAddr = obj as string;

                    if (objAddr == null)
                        return;

                    try
                    {
                        // If GetDevice is missing or returns null, the dereference of tcpInfo
                        // below throws. The catch then leaves the address out of successful, so it
                        // ends up in Fail.
                        ITcpClientInfo tcpInfo = it.GetDevice?.Invoke(objAddr);
                        T dataDevice = getter(tcpInfo?.Device);

                        // The device's current data is read first, and only the watched changes
                        // are written over it. The filter from info then tells the setter which
                        // parts to send.
                        info.WriteChangesTo(dataDevice);

                        var filters = info.GetFilter();

                        setter(tcpInfo.Device, dataDevice, filters);

                        successful.Add(objAddr);
                    }
                    catch
                    {
                        //NOTHING
                    }
                });

                mailTrackerThreads.Add(addr);

                addr.Start(ipAddr);
            }

            foreach (Thread thread in mailTrackerThreads)
                thread.Join();

            // Except also removes duplicates, but duplicates still get their own threads. For
            // example, [A, B, A] with A succeeding and B failing gives Successful [A, A] and Fail
            // [B].
            return new XBatchResult()
            {
                Successful = successful.ToList(),
                Fail = ipAddresses.Except(successful).ToList()
            };
        }

        /// <summary>
        /// Nothing here runs, not even the merge, until the result is enumerated. The merged copy
        /// comes from a fresh object of the same kind with others merged into it, and the
        /// comparison runs between that copy and it.
        /// </summary>
        public static IEnumerable<XChangesCore> GetChangesFrom<T>(
            this Watchable<T> it,
            IEnumerable<T> others,
            IEnumerable<IParseProvider> providers,
            bool useColor = false
            )
        {
            Type type = it.GetType();
            Watchable<T> other = Watchable.CreateNewObject(it);

            other.MergeChanges(others);
            var listProv = providers != null
                ? providers.ToList()
                : new List<IParseProvider>();

            // Only public properties whose value is an XObject on both objects take part. Any
            // other property is skipped.
            foreach (PropertyInfo info in type.GetProperties())
            {
                XObject obj = info.GetValue(it) as XObject;

                if (obj == null) continue;

                XObject objOther = info.GetValue(other) as XObject;

                if (objOther == null) continue;

                // A null or DBNull parameter on it means there is no value to compare, so that
                // property is never reported.
                if (obj.Parameter == null || obj.Parameter.Equals(DBNull.Value)) continue;

                if (objOther.DisplayOnly || obj.DisplayOnly) continue;

                object objValue = obj.Parameter;
                object objOtherValue = objOther.Parameter;

                if (useColor)
                {
                    // With useColor set, properties still in the Default state are skipped even
                    // when their values differ.
                    if (obj.State == XObjectState.Default)
                        continue;
                }

                // The converter and alias of it take priority over those of the merged copy.
                IParseProvider converter =
                    obj.Converter ?? objOther.Converter;

                string alias =
                    obj.Alias ?? objOther.Alias;

                if (converter != null)
                {
                    // Both sides go through the same formatting, so two raw values that format to
                    // the same result count as equal.
                    objValue = converter.FormatHandler(objValue);
                    objOtherValue = converter.FormatHandler(objOtherValue);
                }

                foreach (var provider in listProv)
                {
                    objValue = provider.FormatHandler(objValue);
                    objOtherValue = provider.FormatHandler(objOtherValue);
                }

                // This uses object.Equals on the formatted values, so boxed values of different
                // types never match. For example, int 1 does not equal long 1.
                if (!objValue.Equals(objOtherValue))
                {
                    var t = GetNameAndIndex(obj, info, alias);
                    // The merged copy's value comes before the value from it.
                    XChangesCore res = new XChangesCore(string.Empty, t.Item1, objOtherValue, objValue)
                    {
                        Tag = t.Item2
                    };

                    yield return res;
                }
            }
        }

        /// <summary>
        /// Matches the first GetChangesFrom except that only DisplayOnly on it is checked. A
        /// property that is display-only on the merged copy alone is still compared.
        /// </summary>
        public static IEnumerable<XChangesCore> GetChangesFrom2<T>(
            this Watchable<T> it,
            IEnumerable<T> others,
            IEnumerable<IParseProvider> providers,
            bool useColor = false)
        {
            Type type = it.GetType();
            Watchable<T> other = Watchable.CreateNewObject(it);

            other.MergeChanges(others);
            var listProv = providers != null
                ? providers.ToList()
                : new List<IParseProvider>();

            foreach (PropertyInfo info in type.GetProperties())
            {
                XObject obj = info.GetValue(it) as XObject;

                if (obj == null) continue;

                XObject objOther = info.GetValue(other) as XObject;

                if (objOther == null) continue;

                if (obj.Parameter == null || obj.Parameter.Equals(DBNull.Value)) continue;

                if (obj.DisplayOnly) continue;

                object objValue = obj.Parameter;
                object objOtherValue = objOther.Parameter;

                if (useColor)
                {
                    if (obj.State == XObjectState.Default)
                        continue;
                }

                IParseProvider converter =
                    obj.Converter ?? objOther.Converter;

                string alias =
                    obj.Alias ?? objOther.Alias;

                if (converter != null)
                {
                    objValue = converter.FormatHandler(objValue);
                    objOtherValue = converter.FormatHandler(objOtherValue);
                }

                foreach (var provider in listProv)
                {
                    objValue = provider.FormatHandler(objValue);
                    objOtherValue = provider.FormatHandler(objOtherValue);
                }

                if (!objValue.Equals(objOtherValue))
                {
                    var t = GetNameAndIndex(obj, info, alias);
                    XChangesCore res = new XChangesCore(string.Empty, t.Item1, objOtherValue, objValue)
                    {
                        Tag = t.Item2
                    };

                    yield return res;
                }
            }
        }

        public static IEnumerable<XChangesCore> GetChangesFrom<T>(
            this Watchable<T> it,
            IEnumerable<T> others,
            Watchable<T> reference,
            IEnumerable<IParseProvider> providers
            )
        {
            Type type = it.GetType();

            // Because this is an iterator, a type mismatch is found only when enumeration starts,
            // and the sequence then yields nothing.
            if (type != reference.GetType())
                yield break;

            Watchable<T> other = Watchable.CreateNewObject(it);

            other.MergeChanges(others);
            var listProv = providers != null
                ? providers.ToList()
                : new List<IParseProvider>();

            foreach (PropertyInfo info in type.GetProperties())
            {
                XObject obj = info.GetValue(it) as XObject;

                if (obj == null) continue;

                XObject objOther = info.GetValue(other) as XObject;

                if (objOther == null) continue;

                XObject objReference = info.GetValue(reference) as XObject;

                if (objReference == null) continue;

                if (obj.Parameter == null || obj.Parameter.Equals(DBNull.Value)) continue;

                if (obj.DisplayOnly || objOther.DisplayOnly) continue;

                object objValue = obj.Parameter;
                object objOtherValue = objOther.Parameter;

                // The reference object wins over both compared objects when picking the converter
                // and the alias. It also provides the name and index below.
                IParseProvider converter =
                    objReference.Converter ?? obj.Converter ?? objOther.Converter;

                string alias =
                    objReference.Alias ?? obj.Alias ?? objOther.Alias;

                if (converter != null)
                {
                    objValue = converter.FormatHandler(objValue);
                    objOtherValue = converter.FormatHandler(objOtherValue);
                }

                foreach (var provider in listProv)
                {
                    objValue = provider.FormatHandler(objValue);
                    objOtherValue = provider.FormatHandler(objOtherValue);
                }

                if (!objValue.Equals(objOtherValue))
                {
                    var t = GetNameAndIndex(objReference, info, alias);
                    XChangesCore res = new XChangesCore(string.Empty, t.Item1, objOtherValue, objValue)
                    {
                        Tag = t.Item2
                    };

                    yield return res;
                }
            }
        }
        
        /// <summary>
        /// Yields an entry for every property flagged ShowComparison on both sides, not just the
        /// ones that differ, and each entry carries the merged copy's value. Converters that
        /// implement IParseSkipComparer are left out.
        /// </summary>
        public static IEnumerable<XNameValueCore> GetNameValuesAlter<T>(
            this Watchable<T> it,
            IEnumerable<T> others,
            IEnumerable<IParseProvider> providers,
            string separator = " ― ")
        {
            Type type = it.GetType();
            Watchable<T> other = Watchable.CreateNewObject(it);

            other.MergeChanges(others);
            // A null separator becomes empty, so the alias and display name are joined without
            // anything between them.
            if (separator == null) separator = string.Empty;

            var listProv = providers != null
                ? providers.ToList()
                : new List<IParseProvider>();

            foreach (PropertyInfo info in type.GetProperties())
            {
                XObject obj = info.GetValue(it) as XObject;

                if (obj == null) continue;

                XObject objOther = info.GetValue(other) as XObject;

                if (objOther == null) continue;

                if (!obj.ShowComparison || !objOther.ShowComparison) continue;

                object objValue = obj.Parameter;
                object objOtherValue = objOther.Parameter;

                IParseProvider converter =
                    obj.Converter ?? objOther.Converter;

                if (converter is IParseSkipComparer)
                    converter = null;

                string alias =
                    obj.Alias ?? objOther.Alias;

                if (converter != null)
                {
                    objValue = converter.FormatHandler(objValue);
                    objOtherValue = converter.FormatHandler(objOtherValue);
                }

                foreach (var provider in listProv)
                {
                    if (provider is IParseSkipComparer) continue;

                    objValue = provider.FormatHandler(objValue);
                    objOtherValue = provider.FormatHandler(objOtherValue);
                }

                var t = GetNameAndIndex(obj, info, alias, separator);
                // Only the merged copy's value is kept; the value from it is formatted but never
                // used.
                XNameValueCore res = new XNameValueCore(string.Empty, t.Item1, objOtherValue)
                {
                    Index = t.Item2
                };

                yield return res;
            }
        }

        /// <summary>
        /// Returns the text joined from the alias and display name, plus an index for ordering. The
        /// index is a path of tab indices when a control is attached, or DisplayIndice otherwise;
        /// it can be null when neither is available.
        /// </summary>
        static Tuple<string, int[]> GetNameAndIndex(XObject obj, PropertyInfo info, string alias, string separator = " ― ")
        {
            int[] index = null;
            string displayName = string.Empty;
            List<string> joinSeq;
            string name;

            // With no control attached, the name comes from the property's DisplayName attribute,
            // if there is one.
            if (obj.ReferenceControl == null)
            {
                DisplayNameAttribute fieldDisplayName = info
                    .GetCustomAttributes(true)
                    .OfType<DisplayNameAttribute>()
                    .FirstOrDefault();

                if (fieldDisplayName != null)
                    displayName = fieldDisplayName.DisplayName;

                if (obj.DisplayIndice != null)
                    index = obj.DisplayIndice.ToArray();
            }
            else
            {
                displayName = obj.ReferenceControl.Text;

                List<int> callTab = new List<int>
                {
                    obj.ReferenceControl.TabIndex
                };

                Control parent = obj.ReferenceControl.Parent;

                // The walk goes up to the nearest UserControl but leaves it out. For example, a
                // control with TabIndex 3 in a panel with TabIndex 1 in a group with TabIndex 0
                // gives [0, 1, 3] after the reverse.
                while (parent != null && !(parent is UserControl))
                {
                    callTab.Add(parent.TabIndex);
                    parent = parent.Parent;
                }

                callTab.Reverse();
                index = callTab.ToArray();
            }

            // Blank parts are dropped. For example, alias "Pump" and display name "Speed" give
            // "Pump ― Speed", while a null alias gives just "Speed".
            joinSeq = new[] { alias, displayName }
                .Where(f => !string.IsNullOrWhiteSpace(f))
                .ToList();

            name = string.Join(separator, joinSeq);

            return Tuple.Create(name, index);
        }
    }
}
