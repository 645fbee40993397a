/*
 * File access commands with fixed ushort codes 0 to 5.
 */
namespace LanvoNix.View.A2700.Udp
{
    public enum FileCommandType : ushort
    {
        WriteFileAuthorityCheck = 0,
        WriteFileName = 1,
        WriteFileBlock = 2,
        ReadFileName = 3,
        ReadFileBlock = 4,
        AccessDone = 5,
    }
}
