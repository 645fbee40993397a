/*
 * Ushort connection codes where VoltageLN is 0 and VoltageLL is 1.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum LoadConnection : ushort
    {
        VoltageLN        = 0,
        VoltageLL        = 1,
    }
}
