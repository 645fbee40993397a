namespace LanvoNix.Native
{
    /// <summary>
    /// https://learn.microsoft.com/en-us/windows/win32/api/windef/ns-windef-points
    /// https://doc.qt.io/qt-6/qpoint.html
    ///     from X win32 c++ struct
    /// </summary>
    public struct POINTS
    {
        /// <summary>
        /// Both coordinates are 16-bit signed, so each ranges from -32768 to 32767.
        /// </summary>
        public short X;
        public short Y;
    }
}
