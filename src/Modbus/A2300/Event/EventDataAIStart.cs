using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataAIStart : EventData
    {
        public ushort UnitID { get; set; }
        public EventAnalogSubunitType ModuleType { get; set; }
        public ushort Channel { get; set; }
        public float Value { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Unit ID = {0}", this.UnitID);
            yield return string.Format("Module Type = {0}", this.ModuleType.ToDisplayString());
            yield return string.Format("Channel = {0}", this.Channel);
            yield return string.Format("Value = {0}", this.Value);
        }
    }
}
