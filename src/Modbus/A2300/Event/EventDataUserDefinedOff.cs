using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataUserDefinedOff : EventData
    {
        public int EventNumber { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Event Number = {0}", this.EventNumber);
        }
    }
}
