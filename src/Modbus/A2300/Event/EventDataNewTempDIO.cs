using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataNewTempDIO : EventData
    {
        public ushort UnitID { get; set; }
        public EventDIOState State { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Unit ID = {0}", this.UnitID);
            yield return string.Format("State = {0}", this.State.ToDisplayString());
        }
    }
}
