using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataUserDefinedStart : EventData
    {
        public int EventNumber { get; set; }
        public EventSubunitType SubunitType { get; set; }
        public ushort SubunitID { get; set; }
        public EventDomainType EventDomain { get; set; }
        public ushort Parameter1 { get; set; }
        public EventValueTypeUserDefined Parameter2 { get; set; }
        public EventDirection Direction { get; set; }
        public ushort DelayTime { get; set; }
        public ushort[] StartValue { get; set; }
        public ushort[] PickupValue { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Event Number = {0}", this.EventNumber);
            yield return string.Format("Subunit Type = {0}", this.SubunitType.ToDisplayString());
            yield return string.Format("Subunit ID = {0}", this.SubunitID);
            yield return string.Format("Event Domain = {0}", this.EventDomain.ToDisplayString());
            yield return string.Format("Parameter1 = {0}", this.Parameter1);
            yield return string.Format("Parameter2 = {0}", this.Parameter2.ToDisplayString());
            yield return string.Format("Direction = {0}", this.Direction.ToDisplayString());
            yield return string.Format("Delay Time = {0}", this.DelayTime);
            yield return string.Format("Start Value = {0}", string.Join(" ", this.StartValue));
            yield return string.Format("Pickup Value = {0}", string.Join(" ", this.PickupValue));
        }
    }
}
