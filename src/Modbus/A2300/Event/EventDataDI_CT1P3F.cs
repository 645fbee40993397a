using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataDI_CT1P3F : EventData
    {
        public ushort UnitID { get; set; }
        public ushort Channel { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Unit ID = {0}", this.UnitID);
            yield return string.Format("Channel = {0}", this.Channel);
        }
    }
}
