namespace LanvoNix.Native
{
    /// <summary>
    /// Win32 window message numbers.
    /// </summary>
    public enum WindowMessages
    {
        WM_SIZE = 0x0005,
        WM_ACTIVATE = 0x0006,
        WM_SETTEXT = 0x000C,
        WM_WINDOWPOSCHANGED = 0x0047,
        WM_NCCALCSIZE = 0x0083,
        WM_NCHITTEST = 0x0084,
        WM_NCPAINT = 0x0085,
        WM_NCACTIVATE = 0x0086,
        WM_EXITSIZEMOVE = 0x0232,
    }
}
