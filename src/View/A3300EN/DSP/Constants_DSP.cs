/*
 * Enumerations for the A3300EN DSP view. FuncName lists procedure names, PollingTime picks a
 * refresh interval, and TimeVisible toggles time display.
 */
using System.IO.Ports;

namespace LanvoNix.View.A3300EN.DSP
{
    /// <summary>
    /// Member names are lower case and match the procedure names one to one.
    /// </summary>
    public enum FuncName
    {
        proc_wr,
        proc_rd,
        proc_rdrp,
        proc_wrr,
        proc_rwr,
        proc_rwrp,
        proc_rrd,
        proc_rwrr,
        proc_rrdrp,
        proc_rrdrn,
        proc_time_sync,
        proc_swr,
        proc_srd,
        proc_srd_idx,
        proc_swr_idx,
        proc_print_log,
        proc_rprint_log,
        proc_sprint_log,
        proc_log,
        proc_rlog,
        proc_err_msg,
        proc_memory_dump,
        proc_usleep,
        proc_quit,
        proc_help,
        proc_diff,
        proc_script,
    }
    /// <summary>
    /// ms100, ms500 and ms1000 are stored as indexes 0, 1 and 2, not as milliseconds.
    /// </summary>
    public enum PollingTime
    {
        ms100 = 0,
        ms500 = 1,
        ms1000 = 2,
    }
    /// <summary>
    /// True is 0 and False is 1, the reverse of the usual bool-to-int mapping, so compare by member
    /// and not by number.
    /// </summary>
    public enum TimeVisible
    {
        True = 0,
        False = 1,
    }
}
