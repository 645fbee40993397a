using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataDcmStart : EventData
    {
        public ushort UnitID { get; set; }
        public ushort Channel { get; set; }
        public float Value { get; set; }
        public EventSourceType Source { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Unit ID = {0}", this.UnitID);
            yield return string.Format("Channel = {0}", this.Channel);
            yield return string.Format("Value = {0}", this.Value);
            yield return string.Format("Source = {0}", this.Source.ToDisplayString());
        }
    }
}
