namespace LanvoNix.Modbus.A2500.Module
{
    public static class ModuleFeederTypeEx
    {
        public static string ToDisplayString(this ModuleFeederType it)
        {
            switch (it)
            {
                case ModuleFeederType.None: return "Single";
                case ModuleFeederType.Feeder1: return "Feeder 1";
                case ModuleFeederType.Feeder2: return "Feeder 2";
                case ModuleFeederType.Feeder3: return "Feeder 3";
                default: return string.Format("'{0}'", it);
            }
        }
    }
}
