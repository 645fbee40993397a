using LanvoNix.Modbus.A3700;

namespace LanvoNix.View.A3700.Basic
{
    /// <summary>
    /// Holder of a setup section's watch, as the backup comparison uses it.
    /// </summary>
    public class ViewSetupSection : IBackup<WatchSetupSection, StuffSetupSection>
    {
        public WatchSetupSection Info { get; private set; }

        public ViewSetupSection()
        {
            Info = new WatchSetupSection();
        }

        public void Dispose()
        {
        }
    }
}
