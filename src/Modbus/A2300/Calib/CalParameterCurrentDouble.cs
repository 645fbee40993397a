namespace LanvoNix.Modbus.A2300.Calib
{
    public class CalParameterCurrentDouble
    {
        public CalParameterCurrent Data50 { get; set; }
        public CalParameterCurrent Data60 { get; set; }
    }
}
