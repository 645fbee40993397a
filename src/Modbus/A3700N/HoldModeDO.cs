/*
 * Digital output hold modes: Continuous 0, SelfReset 1 and DefiniteTime 2.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum HoldModeDO
    {
        Continuous = 0,
        SelfReset,
        
        // 설정시간 동안만 ON
        DefiniteTime
    }
}
