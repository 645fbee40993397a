namespace LanvoNix.Modbus.A3700N
{
    public static class _MyConstants
    {
        public const ushort MAIN = 0;
        public const string MAIN_TEXT = "Main";
        public const ushort MODULE_MIN = 1;
        public const ushort MODULE_MAX = 9;
    }
}
