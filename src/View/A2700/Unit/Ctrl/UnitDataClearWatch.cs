namespace LanvoNix.View.A2700.Unit.Ctrl
{
    /// <summary>
    /// One XObject per clear of UnitDataClearStuff, each bound to a check box.
    /// </summary>
    public class UnitDataClearWatch : Watchable<UnitDataClearStuff>
    {
        public XObject SubunitID { get; set; }
        public XObject ClearMaxMin { get; set; }
        public XObject ClearMotorHistory { get; set; }
        public XObject ClearFaultAlarmCounter { get; set; }
        public XObject ClearThermalLevel { get; set; }
        public XObject ClearEvent { get; set; }
        public XObject ClearEnergy { get; set; }
    }
}
