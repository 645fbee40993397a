/*
 * Delegate types used by TCP Modbus operations and the application. They cover reading, cancelable
 * reading, whole and section-wise writing, change and backup-diff gathering with parsers,
 * completion and timing reports, user confirmation dialogs, and requests for parsers or a client
 * by address.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.Handler
{
    #region TCP

    public delegate T OnGetData<T>(ModbusTcpClient client);
    /// <summary>
    /// Takes a CancellationToken so a long read can stop early.
    /// </summary>
    public delegate T OnGetDataCancelable<T>(ModbusTcpClient client, CancellationToken cts);
    public delegate void OnSetData(ModbusTcpClient client);
    public delegate void OnSetData<T>(ModbusTcpClient client, T data);
    /// <summary>
    /// Writes only the listed sections of the data instead of all of it.
    /// </summary>
    public delegate void OnSetDataSmart<T, TSection>(ModbusTcpClient client, T data, List<TSection> sections);

    public delegate List<XChangesCore> OnGetChanges(ModbusTcpClient client, List<IParseProvider> providers);
    public delegate List<XChangesForBackup> OnGetChangesForBackup(ModbusTcpClient client, List<IParseProvider> providers);
    public delegate List<XNameValueCore> OnGetNameValues(ModbusTcpClient client, List<IParseProvider> providers);
    /// <summary>
    /// Builds the section list for one reflected property.
    /// </summary>
    public delegate List<TSection> OnGetSection<TSection>(PropertyInfo propInfo);

    public delegate void OnComplete(TimeSpan elapsed);
    /// <summary>
    /// Reports elapsed time, the batch result, and whether anything changed.
    /// </summary>
    public delegate void OnCompleteApply(TimeSpan elapsed, XBatchResult batchResult, bool isChanged);
    public delegate void OnComplete<T>(TimeSpan elapsed, List<T> data);
    /// <summary>
    /// Shows the changes and returns the user's dialog choice, letting the caller go on or stop.
    /// </summary>
    public delegate DialogResult OnShowingChanges(List<XChangesCore> data);
    public delegate DialogResult OnShowingChangesForBackup(List<XChangesForBackup> data);
    public delegate void OnShowingComparison(List<XNameValueCore> data, string title);
    public delegate void OnUsingSemaphore();

    #endregion

    #region Application

    public delegate List<IParseProvider> OnRequestParsers();
    /// <summary>
    /// Looks up client information for an IP address string.
    /// </summary>
    public delegate ITcpClientInfo OnRequestClient(string ipAddr);

    #endregion
}
