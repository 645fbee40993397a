namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit dip/swell setup; its registers are described at BizA2300DipSwellConfig.
    /// </summary>
    public class StuffA2300DipSwellConfig
    {
        public EnableState DipEnable { get; set; }
        public ushort DipThreshold { get; set; }
        public EnableState SwellEnable { get; set; }
        public ushort SwellThreshold { get; set; }
        public ushort Hysteresis { get; set; }

        /// <summary>
        /// The reference voltage (LN) that GetDipSwellConfig fills in from 878..879. Not part of
        /// the block, so not written back.
        /// </summary>
        public float RefVoltage { get; set; }
    }
}
