using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataGasOverEnd : EventData
    {
        public ushort UnitID { get; set; }
        public float PeakPPM { get; set; }
        public uint Duration { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Unit ID = {0}", this.UnitID);
            yield return string.Format("Peak PPM = {0}", this.PeakPPM);
            yield return string.Format("Duration = {0}", this.Duration);
        }
    }
}
