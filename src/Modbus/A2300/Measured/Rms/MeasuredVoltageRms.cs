namespace LanvoNix.Modbus.A2300.Measured.Rms
{
    public class MeasuredVoltageRms : MeasuredRms
    {

    }
}
