using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataPhaseStart : EventData
    {
        public EventPhaseType Phase { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Phase = {0}", this.Phase.ToDisplayString());
        }
    }
}
