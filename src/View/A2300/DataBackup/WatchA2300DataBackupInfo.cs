/*
 * Declares the five labelled entries shown when watching the A2300 data-backup info, listed by
 * their Order values, and makes the IP address entry display-only with no comparison.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using LanvoNix.Presentation;
using LanvoNix.View.A2300;

namespace LanvoNix.View.A2300.DataBackup
{
    public class WatchA2300DataBackupInfo : Watchable<StuffA2300DataBackupInfo>
    {
        //---------------------------------------------------------------------
        #region Public Accessors

        [Watch("Hardware version:", Order = 1)] public XObject HardwareVersion { get; set; }
        [Watch("Application version:", Order = 2)] public XObject ApplicationVersion { get; set; }
        [Watch("Firmware version:", Order = 3)] public XObject FirmwareVersion { get; set; }
        [Watch("Kernel version:", Order = 4)] public XObject KernelVersion { get; set; }
        [Watch("DHCP Off IP address:", Order = 5)] public XObject IPAddressBytes { get; set; }

        #endregion
        //---------------------------------------------------------------------
        #region Construction

        public WatchA2300DataBackupInfo()
        {
            // The base constructor runs first, so IPAddressBytes must already hold an object here,
            // since it is dereferenced and a null would throw.
            this.IPAddressBytes.DisplayOnly = true;
            this.IPAddressBytes.ShowComparison = false;
        }

        #endregion
    }
}
