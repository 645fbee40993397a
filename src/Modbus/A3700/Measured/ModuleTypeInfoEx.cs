namespace LanvoNix.Modbus.A3700.Measured
{
    public static class ModuleTypeInfoEx
    {
        public static string ToDisplayString(this ModuleTypeInfo it)
        {
            switch (it)
            {
                case ModuleTypeInfo.None: return "None";
                case ModuleTypeInfo.INVALID: return "Invalid";
            }

            return it.ToString();
        }
    }
}
