/*
 * Couples a Watchable of StuffDSPPrintLog with a settable PrintLog object.
 */
using LanvoNix.Modbus.A3300EN.DSP;

namespace LanvoNix.View.A3300EN.DSP
{
    public class DSPPrintLogWatch : Watchable<StuffDSPPrintLog>
    {
        public XObject PrintLog { get; set; }
    }
}
