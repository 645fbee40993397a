using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataLeakageEnd : EventData
    {
        public ushort UnitID { get; set; }
        public float MaxLeakageCurrent { get; set; }
        public uint LeakageDuration { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Unit ID = {0}", this.UnitID);
            yield return string.Format("Max Leakage Current = {0}", this.MaxLeakageCurrent);
            yield return string.Format("Leakage Duration = {0}", this.LeakageDuration);
        }
    }
}
