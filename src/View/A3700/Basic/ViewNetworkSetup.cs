namespace LanvoNix.View.A3700.Basic
{
    public class ViewNetworkSetup : ViewSetupSection
    {
    }
}
