/*
 * Digital input state: Energized 1, Deenergized 2, Invalid 0.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum DIStateType : ushort
    {
        Invalid = 0,

        Energized = 1,

        Deenergized = 2,
    }
}
