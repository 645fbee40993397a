using LanvoNix.Modbus.A3700N.Main;

namespace LanvoNix.View.A3700N.Main
{
    public class MainEventSetupWatch : WatchableSmart<StuffMainEventSetup>
    {
        public XObject DipDetection { get; set; }
        public XObject DipThreshold { get; set; }
        public XObject DipHysteresis { get; set; }
        public XObject DipDo { get; set; }
        public XObject DipDoType { get; set; }
        public XObject Dip3Detection { get; set; }
        public XObject Dip3Do { get; set; }
        public XObject Dip3DoType { get; set; }
        public XObject SwellDetection { get; set; }
        public XObject SwellThreshold { get; set; }
        public XObject SwellHysteresis { get; set; }
        public XObject SwellDo { get; set; }
        public XObject SwellDoType { get; set; }
        public XObject SemiF47Mode { get; set; }
        public XObject SemiF47Do { get; set; }
        public XObject SemiF47DoType { get; set; }
        public XObject Iec61000Mode { get; set; }
        public XObject Iec61000Do { get; set; }
        public XObject Iec61000DoType { get; set; }
        public XObject IticMode { get; set; }
        public XObject IticDo { get; set; }
        public XObject IticDoType { get; set; }
        public XObject FuseFailDetection { get; set; }
        public XObject FuseFailDo { get; set; }
        public XObject FuseFailDoType { get; set; }
        public XObject PhaseOpenDetection { get; set; }
        public XObject PhaseOpenDo { get; set; }
        public XObject PhaseOpenDoType { get; set; }
        public XObject BlackoutDetection { get; set; }
        public XObject BlackoutDo { get; set; }
        public XObject BlackoutDoType { get; set; }
        public XObject RefVoltage { get; set; }
        public XObject RefVoltageMode { get; set; }
    }
}
