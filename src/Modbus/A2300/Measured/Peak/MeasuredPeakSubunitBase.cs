namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    public class MeasuredPeakSubunitBase : MeasuredPeakSubunit
    {

    }
}
