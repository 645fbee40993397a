/*
 * Module kinds numbered 0 to 6, with NA set to 65535 outside that range.
 */
namespace LanvoNix.Modbus.DaldadexTools
{
    public enum DaldadexModule
    {
        None = 0,
        _3Phase,
        _1Phase,
        _3Feeder,
        _3FeederType2,
        _2Feeder,
        IO,
        NA = 65535
    }
}
