using LanvoNix.Menu;

namespace LanvoNix.Main
{
    public partial class FormA3700N
    {
        partial void InitializeMenu()
        {
            SetMenu(new MenuInitializerA3700N());
        }
    }
}
