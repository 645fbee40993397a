namespace LanvoNix.Modbus.A2700.Main
{
    public static class StuffMainInfoTotalEx
    {
        public static string ToDisplayString(this OperationRoleLCG it)
        {
            return EnumText.Words(it);
        }

        public static string ToDisplayString(this RingStateLCG it)
        {
            return EnumText.Words(it);
        }
    }
}
