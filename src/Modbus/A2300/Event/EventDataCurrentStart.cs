using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataCurrentStart : EventData
    {
        public ushort UnitID { get; set; }
        public EventPhaseType Phase { get; set; }
        public float StartCurrent { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Unit ID = {0}", this.UnitID);
            yield return string.Format("Phase = {0}", this.Phase.ToDisplayString());
            yield return string.Format("Start Current = {0}", this.StartCurrent);
        }
    }
}
