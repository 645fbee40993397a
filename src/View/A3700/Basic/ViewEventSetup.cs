namespace LanvoNix.View.A3700.Basic
{
    public class ViewEventSetup : ViewSetupSection
    {
    }
}
