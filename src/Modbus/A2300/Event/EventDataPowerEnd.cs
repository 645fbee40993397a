using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    public sealed class EventDataPowerEnd : EventData
    {
        public ushort UnitID { get; set; }
        public EventChannelType Phase { get; set; }
        public float MaxPower { get; set; }
        public uint Duration { get; set; }
        public ushort LoadNumber { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Unit ID = {0}", this.UnitID);
            yield return string.Format("Phase = {0}", this.Phase.ToDisplayString());
            yield return string.Format("Max Power = {0}", this.MaxPower);
            yield return string.Format("Duration = {0}", this.Duration);
            yield return string.Format("Load Number = {0}", this.LoadNumber);
        }
    }
}
