using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataGasOverStart : EventData
    {
        public ushort UnitID { get; set; }
        public float StartPPM { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Unit ID = {0}", this.UnitID);
            yield return string.Format("Start PPM = {0}", this.StartPPM);
        }
    }
}
