namespace LanvoNix.Modbus.A2300.Measured
{
    public class MeasuredDataCT1P2F : MeasuredDataSubunit
    {

    }
}
