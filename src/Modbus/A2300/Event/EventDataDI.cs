using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataDI : EventData
    {
        public ushort Channel { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Channel = {0}", this.Channel);
        }
    }
}
