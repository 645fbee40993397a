/*
 * Update result codes with 0 as success; 1 to 12 each name a distinct transfer or file failure,
 * for example CRC_ERR is 12.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum PlcResultUpdateService : ushort
    {
        SUCCESS = 0,
        NOT_DEFINED = 1,
        FILE_NOT_FOUND = 2,
        ACCESS_VIOLATION = 3,
        DISK_FULL = 4,
        ILLEGAL_OPERATION = 5,
        UNKNOWN_TRANSFER_ID = 6,
        FILE_ALREADY_EXIST = 7,
        NO_SUCH_USER = 8,
        UNKNOWN_ERROR = 9,
        TIMEOUT = 10,
        FILE_OPEN_ERR = 11,
        CRC_ERR = 12,
    }
}
