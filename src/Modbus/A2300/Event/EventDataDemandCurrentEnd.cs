using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataDemandCurrentEnd : EventData
    {
        public ushort UnitID { get; set; }
        public EventPhaseType Phase { get; set; }
        public float MaxDemandCurrent { get; set; }
        public int MaxDuration { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Unit ID = {0}", this.UnitID);
            yield return string.Format("Phase = {0}", this.Phase.ToDisplayString());
            yield return string.Format("Max Demand Current = {0}", this.MaxDemandCurrent);
            yield return string.Format("Max Duration = {0}", this.MaxDuration);
        }
    }
}
