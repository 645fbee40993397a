namespace LanvoNix.Modbus.A2700.Main
{
    public static class StuffMainNtpSetupEx
    {
        public static string ToDisplayString(this NtpSyncMode it)
        {
            return EnumText.Words(it);
        }
    }
}
