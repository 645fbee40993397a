namespace LanvoNix.Modbus.A2500
{
    /// <summary>
    /// Unit IDs: the main unit (MCU) is 100, the modules are 0 to 39.
    /// </summary>
    public static class _MyConstants
    {
        public const ushort MCU = 100;
        public const ushort MODULE_MIN = 0;
        public const ushort MODULE_MAX = 39;
        public const ushort MODULE_COUNT = MODULE_MAX - MODULE_MIN + 1;
    }
}
