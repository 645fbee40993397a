using LanvoNix.Modbus.A2500;

namespace LanvoNix.View.A2500
{
    public class WatchableSmart<T> : WatchableSmart<T, SectionType>
    {
    }
}
