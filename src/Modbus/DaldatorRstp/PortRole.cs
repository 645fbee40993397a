/*
 * Ushort-backed port roles numbered 0 to 5, from Disabled to Backup.
 */
namespace LanvoNix.Modbus.DaldatorRstp
{
    public enum PortRole : ushort
    {
        Disabled = 0,
        Connected,
        Root,
        Alternative,
        Designated,
        Backup
    }
}
