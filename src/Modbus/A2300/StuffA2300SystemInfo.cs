namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300SystemInfo
    {
        public ModelTypeA2300 Model { get; set; }
    }
}
