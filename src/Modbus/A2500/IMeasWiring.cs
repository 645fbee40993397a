/*
 * Contract exposing a settable raw ushort ModuleWiringValue.
 */
namespace LanvoNix.Modbus.A2500
{
    public interface IMeasWiring
    {
        ushort ModuleWiringValue { get; set; }
    }
}
