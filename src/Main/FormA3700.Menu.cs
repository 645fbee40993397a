using LanvoNix.Menu;

namespace LanvoNix.Main
{
    public partial class FormA3700
    {
        partial void InitializeMenu()
        {
            SetMenu(new MenuInitializerA3700());
        }
    }
}
