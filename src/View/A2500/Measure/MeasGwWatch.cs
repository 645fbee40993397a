using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Watch view model for the gateway module: its sixty data points.
    /// </summary>
    public class MeasGwWatch : Watchable<StuffMeasGw>
    {
        public XObject DataValue01 { get; set; }
        public XObject DataValue02 { get; set; }
        public XObject DataValue03 { get; set; }
        public XObject DataValue04 { get; set; }
        public XObject DataValue05 { get; set; }
        public XObject DataValue06 { get; set; }
        public XObject DataValue07 { get; set; }
        public XObject DataValue08 { get; set; }
        public XObject DataValue09 { get; set; }
        public XObject DataValue10 { get; set; }
        public XObject DataValue11 { get; set; }
        public XObject DataValue12 { get; set; }
        public XObject DataValue13 { get; set; }
        public XObject DataValue14 { get; set; }
        public XObject DataValue15 { get; set; }
        public XObject DataValue16 { get; set; }
        public XObject DataValue17 { get; set; }
        public XObject DataValue18 { get; set; }
        public XObject DataValue19 { get; set; }
        public XObject DataValue20 { get; set; }
        public XObject DataValue21 { get; set; }
        public XObject DataValue22 { get; set; }
        public XObject DataValue23 { get; set; }
        public XObject DataValue24 { get; set; }
        public XObject DataValue25 { get; set; }
        public XObject DataValue26 { get; set; }
        public XObject DataValue27 { get; set; }
        public XObject DataValue28 { get; set; }
        public XObject DataValue29 { get; set; }
        public XObject DataValue30 { get; set; }
        public XObject DataValue31 { get; set; }
        public XObject DataValue32 { get; set; }
        public XObject DataValue33 { get; set; }
        public XObject DataValue34 { get; set; }
        public XObject DataValue35 { get; set; }
        public XObject DataValue36 { get; set; }
        public XObject DataValue37 { get; set; }
        public XObject DataValue38 { get; set; }
        public XObject DataValue39 { get; set; }
        public XObject DataValue40 { get; set; }
        public XObject DataValue41 { get; set; }
        public XObject DataValue42 { get; set; }
        public XObject DataValue43 { get; set; }
        public XObject DataValue44 { get; set; }
        public XObject DataValue45 { get; set; }
        public XObject DataValue46 { get; set; }
        public XObject DataValue47 { get; set; }
        public XObject DataValue48 { get; set; }
        public XObject DataValue49 { get; set; }
        public XObject DataValue50 { get; set; }
        public XObject DataValue51 { get; set; }
        public XObject DataValue52 { get; set; }
        public XObject DataValue53 { get; set; }
        public XObject DataValue54 { get; set; }
        public XObject DataValue55 { get; set; }
        public XObject DataValue56 { get; set; }
        public XObject DataValue57 { get; set; }
        public XObject DataValue58 { get; set; }
        public XObject DataValue59 { get; set; }
        public XObject DataValue60 { get; set; }
    }
}
