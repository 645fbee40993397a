using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataTemperatureStart : EventData
    {
        public float StartTemperature { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Start Temperature = {0}", this.StartTemperature);
        }
    }
}
