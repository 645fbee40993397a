using LanvoNix.Modbus.A3700;

namespace LanvoNix.View.A3700.Basic
{
    /// <summary>
    /// Holder of the user area watch, as the backup comparison uses it.
    /// </summary>
    public class ViewUserAreaSetup : IBackup<WatchUserAreaConfig, StuffUserAreaConfig>
    {
        public WatchUserAreaConfig Info { get; private set; }

        public ViewUserAreaSetup()
        {
            Info = new WatchUserAreaConfig();
        }

        public void Dispose()
        {
        }
    }
}
