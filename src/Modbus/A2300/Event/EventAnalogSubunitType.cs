/*
 * Ushort codes 3, 5 and 6, the last digits of IDC 5003, VDC 5005 and DCM 5006 in SubunitTypeInfo.
 */
namespace LanvoNix.Modbus.A2300.Event
{
    public enum EventAnalogSubunitType : ushort
    {
        IDC     = 3,
        VDC     = 5,
        DCM     = 6,
    }
}
