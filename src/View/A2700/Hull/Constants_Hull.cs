/*
 * Holds the A2750LM display text as a single constant.
 */
namespace LanvoNix.View.A2700.Hull
{
    public static class Constants_Hull
    {
        public const string TEXT_A2750LM = "A2750LM";
    }
}
