/*
 * Duration groups; underscores are needed because names cannot start with digits.
 */
namespace LanvoNix.View.Recorder
{
    public enum DurationGroup
    {
        _1SecOver,
        _1SecUnder,
        Developer,
    }
}
