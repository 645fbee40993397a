using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    /// <summary>
    /// An event type with no payload of its own: only the common header.
    /// </summary>
    public sealed class EventDataBase : EventData
    {
        public override IEnumerable<string> GetDetails()
        {
            yield break;
        }
    }
}
