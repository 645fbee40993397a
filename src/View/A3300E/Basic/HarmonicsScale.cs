/*
 * Plain data holder pairing two display strings with a double value, without validation.
 */
namespace LanvoNix.View.A3300E.Basic
{
    public class HarmonicsScale
    {
        public string Display { get; set; }
        public string DisplayAlter { get; set; }
        public double Value { get; set; }
    }
}
