namespace LanvoNix.Modbus
{
    public enum DaldadexType
    {
        None = 0,
        A2300,
        A2500,
        A2700,
        A3300E,
        A3300EN,
        A3500E,
        A3700,
        A3700N,
    }

    public static class DaldadexTypeEx
    {
        /// <summary>
        /// A fixed-port model is reached on the standard Modbus TCP port, so its address list holds
        /// plain IP addresses; the A2300 addresses may carry their own port.
        /// </summary>
        public static bool IsFixedPort(this DaldadexType it)
        {
            return it != DaldadexType.A2300;
        }
    }
}
