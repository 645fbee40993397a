using LanvoNix.Modbus.A2300;
using System.Collections.Generic;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
    /// <summary>
    /// One meter's poll for the flow screen: the expression results and the GW channel values.
    /// </summary>
    public class InnerMeasureFlow
    {
        public List<MeasuredUserExpr> MeasuredExpr { get; set; }
        public List<MeasuredGWChannel> MeasuredChnl { get; set; }
    }
}
