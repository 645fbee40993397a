namespace LanvoNix.View.A3700.Basic
{
    public class ViewMeasurementSetup : ViewSetupSection
    {
    }
}
