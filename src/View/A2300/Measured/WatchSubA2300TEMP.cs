/*
 * Extends Watchable over MeasuredDataTEMP with seven settable XObject properties: subunit ID, In
 * and Out temperature, temperature difference, and three status fields. It has no methods.
 */
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Measured
{
    public class WatchSubA2300TEMP : Watchable<MeasuredDataTEMP>
    {
        public XObject SubunitID { get; set; }
        public XObject In_Temperature { get; set; }
        public XObject Out_Temperature { get; set; }
        public XObject Temperature_Difference { get; set; }
        public XObject Status { get; set; }
        public XObject Led_Status { get; set; }
        public XObject Remote_Setup_Enable { get; set; }
    }
}
