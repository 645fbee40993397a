using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataLeakageStart : EventData
    {
        public ushort UnitID { get; set; }
        public float StartLeakageCurrent { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Unit ID = {0}", this.UnitID);
            yield return string.Format("Start Leakage Current = {0}", this.StartLeakageCurrent);
        }
    }
}
