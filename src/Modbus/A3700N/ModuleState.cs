/*
 * ModuleOperState counts from 0 to 3, and the ushort-backed ModuleType numbers module kinds the
 * same way as CustomEventModuleType.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum ModuleOperState
    {
        Unidentified = 0,
        Bootloader,
        Identified,
        Operation
    }

    public enum ModuleType : ushort
    {
        Main = 0,
        DIO,
        DI,
        DO,
        AI,
        AO,
        A4D2,
        A2D4,
        DC,
        RTD,
        ELD,
        TEMP,
        /// <summary>
        /// Unknown follows TEMP at 12, and Invalid is 65535, the largest ushort.
        /// </summary>
        Unknown,
        Invalid = 65535
    }
}
