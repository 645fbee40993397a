using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataDipSwellEnd : EventData
    {
        public float EndVoltage { get; set; }
        public float PeakVoltage { get; set; }
        public uint Duration { get; set; }
        public EventPhaseType Phase { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("End Voltage = {0}", this.EndVoltage);
            yield return string.Format("Peak Voltage = {0}", this.PeakVoltage);
            yield return string.Format("Duration = {0}", this.Duration);
            yield return string.Format("Phase = {0}", this.Phase.ToDisplayString());
        }
    }
}
