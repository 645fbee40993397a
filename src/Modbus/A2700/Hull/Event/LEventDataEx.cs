namespace LanvoNix.Modbus.A2700.Hull.Event
{
    public static class LEventDataEx
    {
        public static string ToDisplayString(this LEventType it)
        {
            return EnumText.Words(it);
        }

        public static string ToDisplayString(this LEventSource it)
        {
            return EnumText.Words(it);
        }
    }
}
