namespace LanvoNix.View.A2700.Udp
{
    /// <summary>
    /// The steps of a file transfer. The numbers are on-the-wire values.
    /// </summary>
    public enum FileCommandType : ushort
    {
        FILE_AUTHORITY = 0,
        FILE_WRITE__NAME = 1,
        FILE_WRITE__CONTENTS = 2,
        FILE_READ__NAME = 3,
        FILE_READ__CONTENTS = 4,
        FILE_ACCESS_DONE = 5,
    }
}
