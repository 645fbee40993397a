/*
 * Each value holds a module number in the high byte and a channel from 0 to 6 in the low byte.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum NotificationDO
    {
        M0C0 = 0, M0C1, M0C2, M0C3, M0C4, M0C5, M0C6,
        /// <summary>
        /// For example, M1C3 is 256 + 3 = 259, and M9C6 is 2304 + 6 = 2310.
        /// </summary>
        M1C0 = 256, M1C1, M1C2, M1C3, M1C4, M1C5, M1C6,
        M2C0 = 512, M2C1, M2C2, M2C3, M2C4, M2C5, M2C6,
        M3C0 = 768, M3C1, M3C2, M3C3, M3C4, M3C5, M3C6,
        M4C0 = 1024, M4C1, M4C2, M4C3, M4C4, M4C5, M4C6,
        M5C0 = 1280, M5C1, M5C2, M5C3, M5C4, M5C5, M5C6,
        M6C0 = 1536, M6C1, M6C2, M6C3, M6C4, M6C5, M6C6,
        M7C0 = 1792, M7C1, M7C2, M7C3, M7C4, M7C5, M7C6,
        M8C0 = 2048, M8C1, M8C2, M8C3, M8C4, M8C5, M8C6,
        M9C0 = 2304, M9C1, M9C2, M9C3, M9C4, M9C5, M9C6,
        /// <summary>
        /// Unknown is 2311, one past M9C6.
        /// </summary>
        Unknown = 2311
    }
}
