using LanvoNix.Modbus.A3300E;
using LanvoNix.Util;

namespace LanvoNix.Modbus.Shared
{
    /// <summary>
    /// The wiring mode and aggregation of a meter, which the measurement screens show with their
    /// readings.
    /// </summary>
    public static class SharedA3300
    {
        /// <summary>
        /// Read from the device at the address; null when the address is blank or the device
        /// cannot tell.
        /// </summary>
        public static SharedDataA3300 GetData(string deviceAddr)
        {
            if (string.IsNullOrWhiteSpace(deviceAddr)) return null;
            var r = AResult.Try(() =>
            {
                A3300EDevice device = PortManager2.GetDevice(deviceAddr);
                return new SharedDataA3300
                {
                    WiringMode = device.GetWiringMode(),
                    Aggregation = device.GetAggregation()
                };
            }, false);
            return r.IsValid ? r.Data : null;
        }
    }

    public class SharedDataA3300
    {
        public WiringMode WiringMode { get; set; }
        public AggregationSource? Aggregation { get; set; }
    }
}
