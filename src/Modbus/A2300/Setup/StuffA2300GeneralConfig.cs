namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit general setup; its registers are described at BizA2300GeneralConfig.
    /// </summary>
    public class StuffA2300GeneralConfig
    {
        /// <summary>
        /// Up to 40 ASCII characters.
        /// </summary>
        public string UserArea { get; set; }

        /// <summary>
        /// Minutes from UTC.
        /// </summary>
        public short TimeOffset { get; set; }
    }
}
