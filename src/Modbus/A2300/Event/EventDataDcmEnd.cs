using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataDcmEnd : EventData
    {
        public ushort UnitID { get; set; }
        public ushort Channel { get; set; }
        public float Value { get; set; }
        public float PeakValue { get; set; }
        public uint Duration { get; set; }
        public EventSourceType Source { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Unit ID = {0}", this.UnitID);
            yield return string.Format("Channel = {0}", this.Channel);
            yield return string.Format("Value = {0}", this.Value);
            yield return string.Format("Peak Value = {0}", this.PeakValue);
            yield return string.Format("Duration = {0}", this.Duration);
            yield return string.Format("Source = {0}", this.Source.ToDisplayString());
        }
    }
}
