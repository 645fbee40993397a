/*
 * Contract for a type carrying a settable ushort ModuleID.
 */
namespace LanvoNix.Modbus.A2500
{
    public interface IStuff
    {
        ushort ModuleID { get; set; }
    }
}
