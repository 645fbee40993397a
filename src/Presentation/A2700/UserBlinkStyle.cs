/*
 * Blink patterns with fixed numbers 0–4: always on, always off, or a 10, 50 or 90 percent duty
 * cycle.
 */
namespace LanvoNix.Presentation.A2700
{
    public enum UserBlinkStyle
    {
        AlwaysOn = 0,
        AlwaysOff = 1,
        Duty10Percents = 2,
        Duty50Percents = 3,
        Duty90Percents = 4,
    }
}
