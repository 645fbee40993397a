using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The setup screen itself is not in the code; backup and restore use it for its Info.
    /// </summary>
    public class ViewA3300ESourceSelectSetup : IBackup<Watchable<StuffA3300ESourceSelectSetup>, StuffA3300ESourceSelectSetup>
    {
        public Watchable<StuffA3300ESourceSelectSetup> Info { get; } = new Watchable<StuffA3300ESourceSelectSetup>();

        public void Dispose()
        {
        }
    }
}
