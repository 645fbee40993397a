/*
 * Codes have gaps: 3 to 5 and 7 have no member.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum ModuleManagementModuleType : ushort
    {
        Invalid = 0,
        A2750PC = 1,
        A2750PCSecondary = 2,

        A2750LC = 6,
        A2750LCIOModule = 8,
        A2750LCRtdModule = 9,
    }
}
