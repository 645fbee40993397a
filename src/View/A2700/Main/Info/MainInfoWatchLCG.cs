using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Main.Info
{
    /// <summary>
    /// One LCG module of the incoming unit; IsValid drives the dimming of its values.
    /// </summary>
    public class MainInfoWatchLCG : Watchable<StuffMainInfoLCG>
    {
        public XObject OperationState { get; set; }
        public XObject SerialNumber { get; set; }
        public XObject OperationRole { get; set; }
        public XObject A2750LCConnectionStatePort12 { get; set; }
        public XObject A2750LCConnectionStatePort34 { get; set; }
        public XObject FirmwareVersion { get; set; }
        public XObject BootloaderVersion { get; set; }
        public XObject HwRevisionNumber { get; set; }
        public XObject PcbVersion { get; set; }
        public XObject IsValid { get; set; }

        public MainInfoWatchLCG()
        {
            // Drives the dimming only (its converter gives a colour): not a compared value.
            IsValid.ShowComparison = false;
        }
    }
}
