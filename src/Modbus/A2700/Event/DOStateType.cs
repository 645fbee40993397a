/*
 * Digital output contact state: Closed 1, Open 2, Invalid 0.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum DOStateType : ushort
    {
        Invalid = 0,

        Closed = 1,

        Open = 2,
    }
}
