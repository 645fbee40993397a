/*
 * Extends Watchable over MeasuredDataTEMPV2 with twenty-one settable XObject properties and no
 * methods. They are a subunit ID and TempUnit, TempOut, six numbered TempIn and six numbered
 * TempDiff properties, then four DI and two DO properties.
 */
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Measured
{
    public class WatchSubA2300TEMPV2 : Watchable<MeasuredDataTEMPV2>
    {
        public XObject SubunitID { get; set; }
        public XObject TempUnit { get; set; }
        public XObject TempOut { get; set; }
        public XObject TempIn1 { get; set; }
        public XObject TempIn2 { get; set; }
        public XObject TempIn3 { get; set; }
        public XObject TempIn4 { get; set; }
        public XObject TempIn5 { get; set; }
        public XObject TempIn6 { get; set; }
        public XObject TempDiff1 { get; set; }
        public XObject TempDiff2 { get; set; }
        public XObject TempDiff3 { get; set; }
        public XObject TempDiff4 { get; set; }
        public XObject TempDiff5 { get; set; }
        public XObject TempDiff6 { get; set; }
        public XObject DIStatus { get; set; }
        public XObject DIOnHold { get; set; }
        public XObject DIOffHold { get; set; }
        public XObject DINumPulse { get; set; }
        public XObject DOStatus { get; set; }
        public XObject DONumPulse { get; set; }
    }
}
