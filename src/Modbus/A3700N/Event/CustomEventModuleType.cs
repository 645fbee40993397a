/*
 * Module kinds numbered 0 to 11, matching the first twelve values of ModuleType.
 */
namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary> 모듈유형 </summary>
    public enum CustomEventModuleType
    {
        Main=0,
        DIO=1,
        DI=2,
        DO=3,
        AI=4,
        AO=5,
        A4D2=6,
        A2D4=7,
        DC=8,
        RTD=9,
        ELD=10,
        TEMP=11,
    }
}
