using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataDipSwellStart : EventData
    {
        public float StartVoltage { get; set; }
        public EventPhaseType Phase { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Start Voltage = {0}", this.StartVoltage);
            yield return string.Format("Phase = {0}", this.Phase.ToDisplayString());
        }
    }
}
