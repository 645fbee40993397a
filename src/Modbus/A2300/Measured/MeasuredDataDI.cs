namespace LanvoNix.Modbus.A2300.Measured
{
    public class MeasuredDataDI : MeasuredDataSubunit
    {

    }
}
