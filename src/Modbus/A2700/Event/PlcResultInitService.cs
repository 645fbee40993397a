/*
 * Init results: 0 is success, 1 to 4 are logic failures, 5 and 6 are tag failures, and 7 is an
 * undefined IO operation.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum PlcResultInitService : ushort
    {
        SUCCESS = 0,
        LOGIC_LOADING_FAILED = 1,
        LOGIC_GUID_MISMATCH = 2,
        LOGIC_MEM_ALLOC_FAILED = 3,
        LOGIC_NO_TASK_PROGRAM = 4,
        TAG_LOADING_FAILED = 5,
        TAG_GUID_MISMATCH = 6,
        NOT_DEFINED_IO_OPERATION = 7,
    }
}
