/*
 * Visual state of an object: default, changed, or many.
 */
namespace LanvoNix.View
{
    public enum XObjectState
    {
        Default,
        Changed,
        Many,
    }
}
