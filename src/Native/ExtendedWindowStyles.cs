namespace LanvoNix.Native
{
    /// <summary>
    /// Win32 extended window style bits, for CreateParams.ExStyle.
    /// </summary>
    public static class ExtendedWindowStyles
    {
        public const int WS_EX_COMPOSITED = 0x02000000;
    }
}
