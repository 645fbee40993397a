/*
 * Holds harmonic magnitudes for phases A, B and C at indices 0 to 50 and derives a THD figure per
 * phase. Calculate must be called after the arrays are filled, or the Thd properties keep their
 * old values.
 */
using System;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Measure
{
  public sealed class ItemHarmonics
  {
    public static readonly int Size = 51;

    public float[] HarmonicsA { get; set; }
    public float[] HarmonicsB { get; set; }
    public float[] HarmonicsC { get; set; }

    public float ThdA { get; set; }
    public float ThdB { get; set; }
    public float ThdC { get; set; }

    public ItemHarmonics()
    {
      HarmonicsA = new float[Size];
      HarmonicsB = new float[Size];
      HarmonicsC = new float[Size];
    }

    public void Calculate()
    {
      this.ThdA = GetThd(HarmonicsA);
      this.ThdB = GetThd(HarmonicsB);
      this.ThdC = GetThd(HarmonicsC);
    }

    private float GetThd(float[] values)
    {
      if (values == null)
        return 0f;
      if (Math.Abs(values.ElementAtOrDefault(1)) < 0.000000001)
        return 0f;
      // Square root of the sum of squares from index 2 up, divided by index 1, as a percent:
      // values 3 and 4 over a base of 10 give 5 / 10 × 100 = 50. A base near zero returns 0.
      return (float)Math.Sqrt(values.Skip(2).Sum(f => f * f)) / values.ElementAtOrDefault(1) * 100f;
    }
  }
}
