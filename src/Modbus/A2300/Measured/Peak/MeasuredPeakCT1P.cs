namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    public class MeasuredPeakCT1P : MeasuredPeakSubunit
    {

    }
}
