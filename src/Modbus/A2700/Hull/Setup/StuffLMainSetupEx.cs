namespace LanvoNix.Modbus.A2700.Hull.Setup
{
    public static class StuffLMainSetupEx
    {
        public static string ToDisplayString(this OperationModeLM it)
        {
            return EnumText.Words(it);
        }

        public static string ToDisplayString(this DigitalOperatorLM it)
        {
            return EnumText.Words(it);
        }

        /// <summary>
        /// "19200" for _19200.
        /// </summary>
        public static string ToDisplayString(this BaudRate it)
        {
            return EnumText.Words(it);
        }
    }
}
