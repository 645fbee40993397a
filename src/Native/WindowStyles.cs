namespace LanvoNix.Native
{
    /// <summary>
    /// The WindowStyle bits as int constants, for CreateParams.Style.
    /// </summary>
    public static class WindowStyles
    {
        public const int WS_CAPTION = (int)WindowStyle.WS_CAPTION;
        public const int WS_SYSMENU = (int)WindowStyle.WS_SYSMENU;
        public const int WS_THICKFRAME = (int)WindowStyle.WS_THICKFRAME;
        public const int WS_MINIMIZEBOX = (int)WindowStyle.WS_MINIMIZEBOX;
        public const int WS_MAXIMIZEBOX = (int)WindowStyle.WS_MAXIMIZEBOX;
    }
}
