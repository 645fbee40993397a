namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300DisplayModeControl
    {
        public DisplayMode Mode { get; set; }
    }
}
