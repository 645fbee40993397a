using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataTemperatureEnd : EventData
    {
        public float MaxTemperature { get; set; }
        public uint OverTemperatureDuration { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Max Temperature = {0}", this.MaxTemperature);
            yield return string.Format("Over Temperature Duration = {0}", this.OverTemperatureDuration);
        }
    }
}
