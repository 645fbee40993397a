/*
 * Ordered authority levels, numbered 0 to 3 from Zero up to Developer.
 */
namespace LanvoNix.Util
{
    public enum AuthorityLevel
    {
        Zero,
        Administrator,
        Distributor,
        Developer,
    }
}
