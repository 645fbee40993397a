/*
 * Ushort modes NotUsed 0, Auto 1 and Periodic 2.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum NtpSyncMode : ushort
    {
        NotUsed         = 0,
        Auto            = 1,
        Periodic        = 2,
    }
}
