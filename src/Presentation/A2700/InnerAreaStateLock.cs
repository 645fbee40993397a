/*
 * Lock state of an inner area, including invalid, not needed, and no-LC cases.
 */
namespace LanvoNix.Presentation.A2700
{
    public enum InnerAreaStateLock
    {
        Invalid,
        Lock,
        Unlock,
        NoNeed,
        NoLC
    }
}
