namespace LanvoNix.Modbus.A3700N.Measure.Peak
{
	public abstract class StuffMeasPeak : StuffMeas
	{
	}
}
