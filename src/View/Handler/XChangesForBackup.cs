namespace LanvoNix.View.Handler
{
    /// <summary>
    /// One difference between a backup and a device: the device value (Prev) and the backup value
    /// (Curr).
    /// </summary>
    public class XChangesForBackup : XChangesCore
    {
        public XChangesForBackup() : this(null, null, null, null) { }

        public XChangesForBackup(string addr, string name, object prev, object curr) : base(addr, name, prev, curr)
        {
        }
    }
}
