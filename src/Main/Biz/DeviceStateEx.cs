/*
 * Maps a device's connection flag and compatibility type to a checker connection state, with the
 * same logic for plain and port-bearing device states.
 */
using LanvoNix.Modbus;

namespace LanvoNix.Main.Biz
{
    public static class DeviceStateEx
    {
        public static CheckerConnState GetConnState(this DeviceState it, DaldadexType alias)
        {
            // Order matters: an unknown connection reads as Undetermined and a false one as
            // Disconnected before compatibility with the expected type is checked.
            if (it.IsConnected == null)
                return CheckerConnState.Undetermined;
            else if (it.IsConnected == false)
                return CheckerConnState.Disconnected;
            else if (it.Compatibilty != alias)                
                return CheckerConnState.Incompatible;
            else
                return CheckerConnState.Connected;
        }

        public static CheckerConnState GetConnState(this DeviceStateWithPort it, DaldadexType alias)
        {
            if (it.IsConnected == null)
                return CheckerConnState.Undetermined;
            else if (it.IsConnected == false)
                return CheckerConnState.Disconnected;
            else if (it.Compatibilty != alias)
                return CheckerConnState.Incompatible;
            else
                return CheckerConnState.Connected;
        }

    }
}
