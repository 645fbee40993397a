namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// The identity of a peak panel (module ID, type and voltage), as ComparerMeasPeak compares it.
    /// </summary>
    public interface IMeasStuffPeak : IMeasStuff
    {
    }
}
