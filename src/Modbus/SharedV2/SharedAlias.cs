using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.Shared;
using LanvoNix.Util;

namespace LanvoNix.Modbus.SharedV2
{
    /// <summary>
    /// The shared data of one device, by map type: SharedDataA2500 for A2500, SharedDataA3700N for
    /// A3700N, SharedDataA3500E for A3500E, null for any other type or a blank address.
    /// </summary>
    public static class SharedAlias
    {
        public static object GetData(DaldadexType alias, string ip)
        {
            if (string.IsNullOrWhiteSpace(ip)) return null;

            switch (alias)
            {
                case DaldadexType.A2500:
                    return SharedA2500.GetData(ip);
                case DaldadexType.A3700N:
                    return Fill(alias, ip, new SharedDataA3700N { IPAddress = ip });
                case DaldadexType.A3500E:
                    return Fill(alias, ip, new SharedDataA3500E { IPAddress = ip });
            }
            return null;
        }

        /// <summary>
        /// Reads the device's time settings now. A device that cannot be read leaves TimeConverter
        /// null, which callers treat as a zero offset.
        /// </summary>
        private static SharedDataA3700N Fill(DaldadexType alias, string ip, SharedDataA3700N data)
        {
            var r = AResult.Try(() =>
            {
                ITcpClientInfo info = alias.IsFixedPort()
                    ? ManagerTcpClient.GetDevice(alias, ip)
                    : ManagerTcpClientWithPort.GetDevice(alias, (AddressPair)ip);
                // The same read as A3700NMain.GetMainTimeData().
                return info.Device.GetData(new A2500.Main.BizMainTimeData());
            }, false);

            if (r.IsValid) data.TimeConverter = r.Data;
            return data;
        }
    }
}
