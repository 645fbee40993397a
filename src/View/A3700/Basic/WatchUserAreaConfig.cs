using LanvoNix.Modbus.A3700;

namespace LanvoNix.View.A3700.Basic
{
    public class WatchUserAreaConfig : Watchable<StuffUserAreaConfig>
    {
        public XObject UserArea { get; set; }

        public WatchUserAreaConfig()
        {
            UserArea.Alias = "User Area";
            UserArea.DisplayIndex = 1;
        }
    }
}
