/*
 * Holds the TransientDetection enable state and the 32-bit DeltaVoltage value.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public class StuffMainEventTransientSetup
    {
        public EnableState TransientDetection { get; set; }

        public uint DeltaVoltage { get; set; }
    }
}
