using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public class UnitMeterWatch : Watchable<StuffUnitMeasurementSetup>
    {
        public XObject SubunitID { get; set; }
        public XObject RatingCurrent { get; set; }
        public XObject MotorType { get; set; }
        public XObject VoltagePhaseSelection { get; set; }
        public XObject CtPrimary { get; set; }
        public XObject CtSecondary { get; set; }
        public XObject CurrentDirection { get; set; }
        public XObject FullLoadCurrent1st { get; set; }
        public XObject FullLoadCurrent2nd { get; set; }
        public XObject MinimumMeasuredCurrent { get; set; }
        public XObject MinimumMeasuredZctCurrent { get; set; }
        public XObject StartToRunConditionThreshold { get; set; }
        public XObject StartToRunConditionTime { get; set; }
    }
}
