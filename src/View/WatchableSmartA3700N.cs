using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3700N
{
    public class WatchableSmart<T> : WatchableSmart<T, SectionType>
    {
    }
}
