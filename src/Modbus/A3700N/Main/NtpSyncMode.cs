/*
 * Ushort-backed NTP sync modes: NotUsed 0, Auto 1 and Periodic 2.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    public enum NtpSyncMode : ushort
    {
        NotUsed = 0,
        Auto,
        Periodic
    }
}
