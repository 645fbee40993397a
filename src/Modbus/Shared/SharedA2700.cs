using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Util;

namespace LanvoNix.Modbus.Shared
{
    /// <summary>
    /// The A2700 time settings the screens show event times with, read from the device at each
    /// call.
    /// </summary>
    public static class SharedA2700
    {
        /// <summary>
        /// Never null. A blank address or a device that cannot be read leaves TimezoneSetup null.
        /// </summary>
        public static SharedDataA2700 GetData(string ip)
        {
            var data = new SharedDataA2700() { IPAddress = ip };
            if (string.IsNullOrWhiteSpace(ip)) return data;

            var r = AResult.Try(() =>
            {
                TcpClientInfo p = ManagerTcpClient.GetDevice(ip);
                return new A2700Main(new TamperedModbus(DaldadexType.A2700, p.Device)).GetMainTimezoneSetup();
            }, false);

            if (r.IsValid) data.TimezoneSetup = r.Data;
            return data;
        }
    }

    public class SharedDataA2700
    {
        public string IPAddress { get; set; }
        public StuffMainTimezoneSetup TimezoneSetup { get; set; }
    }
}
