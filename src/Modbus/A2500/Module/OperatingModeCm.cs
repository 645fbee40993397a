/*
 * Codes as a ushort whether the module runs as three phases (0) or as three feeders (1).
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum OperatingModeCm : ushort
	{
		ThreePhase = 0,
		ThreeFeeder = 1
	}
}
