using System;
using LanvoNix.Modbus.A2300;
using LanvoNix.Util;

namespace LanvoNix.Modbus.Shared
{
    /// <summary>
    /// The A2300 settings that the measurement screens show times and units with, read from the
    /// device at each call.
    /// </summary>
    public static class SharedA2300
    {
        /// <summary>
        /// Never null. A blank address or a device that cannot be read gives offset 0. The code
        /// holds no register layout for the summer-time or wiring setup, so DstConverter stays
        /// null (no summer-time offset) and WiringMode stays 3P4W, the screens' own fallback.
        /// </summary>
        public static SharedDataA2300 GetData(string ip)
        {
            var data = new SharedDataA2300() { IPAddress = ip };
            if (string.IsNullOrWhiteSpace(ip)) return data;

            var r = AResult.Try(() =>
            {
                A2300Device a2300 = ManagerTcpClientWithPort.GetDevice((AddressPair)ip).Device;
                return a2300.GetTimeOffset();
            }, false);

            if (r.IsValid) data.TimezoneOffset = r.Data;
            return data;
        }
    }

    public class SharedDataA2300
    {
        public string IPAddress { get; set; }
        public WiringMode WiringMode { get; set; } = WiringMode.Wiring_3P4W;
        public short TimezoneOffset { get; set; }
        public IDstConverter DstConverter { get; set; }
    }

    /// <summary>
    /// Gives the summer-time offset in minutes for a UTC instant, on top of the time-zone offset.
    /// </summary>
    public interface IDstConverter
    {
        int GetDstOffset(DateTime utc, short timezoneOffset);
    }
}
