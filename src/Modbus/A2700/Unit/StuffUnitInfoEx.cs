namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Module types show without the "A2750" of their names ("PC" for A2750PC), as the titles put
    /// them after the model number.
    /// </summary>
    public static class StuffUnitInfoPEx
    {
        public static string ToDisplayString(this ModuleTypeP it)
        {
            return ModuleText(it.ToString());
        }

        internal static string ModuleText(string name)
        {
            return name.StartsWith("A2750") ? name.Substring(5) : EnumTextOf(name);
        }

        private static string EnumTextOf(string name)
        {
            return System.Text.RegularExpressions.Regex.Replace(name, "(?<=[a-z])(?=[A-Z])", " ");
        }
    }

    public static class StuffUnitInfoDEx
    {
        public static string ToDisplayString(this ModuleTypeD it)
        {
            return StuffUnitInfoPEx.ModuleText(it.ToString());
        }

        public static string ToDisplayString(this ModuleTypeDCH it)
        {
            return StuffUnitInfoPEx.ModuleText(it.ToString());
        }
    }

    public static class StuffUnitInfoLCEx
    {
        public static string ToDisplayString(this ModuleTypeLC it)
        {
            return StuffUnitInfoPEx.ModuleText(it.ToString());
        }

        public static string ToDisplayString(this OperationStateLC it)
        {
            return EnumText.Words(it);
        }

        public static string ToDisplayString(this MatchingStateLC it)
        {
            return EnumText.Words(it);
        }
    }

    public static class StuffUnitInfoINVEx
    {
        public static string ToDisplayString(this ModuleTypeINV it)
        {
            return StuffUnitInfoPEx.ModuleText(it.ToString());
        }

        public static string ToDisplayString(this OperationStateINV it)
        {
            return EnumText.Words(it);
        }
    }
}
