using LanvoNix.Modbus.A2700.Hull.Setup;

namespace LanvoNix.View.A2700.Hull.Setup
{
    public class LMainSystemSetupWatch : Watchable<StuffLMainSystemSetup>
    {
        public XObject OperationMode { get; set; }
        public XObject DigitalOperator { get; set; }
        public XObject AnalogDeadBand { get; set; }
        public XObject AlarmThreshold { get; set; }
    }
}
