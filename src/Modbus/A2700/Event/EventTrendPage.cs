/*
 * Trend page around an event: Pre 0, On 1, Post 2.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum EventTrendPage : int
    {
        Pre = 0,
        On = 1,
        Post = 2,
    }
}
