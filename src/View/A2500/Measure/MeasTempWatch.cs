/*
 * Exposes one StuffMeasTemp measurement record as XObject properties: module identity, outside
 * temperature, six fixed sensor slots, digital input and output status, and the temperature unit.
 * The constructor marks which properties take the ConvDigit1 conversion; the rest get none here.
 */
using LanvoNix.Modbus;
using LanvoNix.View;
using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
  public class MeasTempWatch : Watchable<StuffMeasTemp>
  {
    public XObject ModuleID { get; set; }

    public XObject TempOutside { get; set; }

    public XObject NumberOfTsen { get; set; }

    /// <summary>
    /// Each of the six sensor slots repeats the same trio of validity, inside reading and
    /// difference; nothing in this class ties NumberOfTsen to how many slots hold data.
    /// </summary>
    public XObject Tsen1Validity { get; set; }
    public XObject Tsen1TempInside { get; set; }
    public XObject Tsen1TempDiff { get; set; }

    public XObject Tsen2Validity { get; set; }
    public XObject Tsen2TempInside { get; set; }
    public XObject Tsen2TempDiff { get; set; }

    public XObject Tsen3Validity { get; set; }
    public XObject Tsen3TempInside { get; set; }
    public XObject Tsen3TempDiff { get; set; }

    public XObject Tsen4Validity { get; set; }
    public XObject Tsen4TempInside { get; set; }
    public XObject Tsen4TempDiff { get; set; }

    public XObject Tsen5Validity { get; set; }
    public XObject Tsen5TempInside { get; set; }
    public XObject Tsen5TempDiff { get; set; }

    public XObject Tsen6Validity { get; set; }
    public XObject Tsen6TempInside { get; set; }
    public XObject Tsen6TempDiff { get; set; }

    public XObject DIState { get; set; }

    public XObject DIOnHold { get; set; }

    public XObject DIOffHold { get; set; }

    public XObject DINumberOfPulse { get; set; }

    public XObject DOState { get; set; }

    public XObject DONumberOfPulse { get; set; }

    public XObject TempUnit { get; set; }

    public MeasTempWatch()
    {
      _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, TempOutside);
      // SetConv accepts one or several properties after the constant, so the six inside readings
      // share one call; the difference readings below follow the same pattern.
      _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1,
        Tsen1TempInside,
        Tsen2TempInside,
        Tsen3TempInside,
        Tsen4TempInside,
        Tsen5TempInside,
        Tsen6TempInside
      );
      _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1,
        Tsen1TempDiff,
        Tsen2TempDiff,
        Tsen3TempDiff,
        Tsen4TempDiff,
        Tsen5TempDiff,
        Tsen6TempDiff
      );
    }
  }
}
