/*
 * Data clear origin. A2700D is 1 here but 2 in EventSource.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum DataClearSource : ushort
    {
        Invalid = 0,
        A2700D = 1,
        A2750PC = 2,
        A2750DC = 3,
        A2750LC = 4,
        RemoteNetwork = 5,
    }
}
