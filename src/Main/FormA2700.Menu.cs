using LanvoNix.Menu;

namespace LanvoNix.Main
{
    public partial class FormA2700
    {
        partial void InitializeMenu()
        {
            SetMenu(new MenuInitializerA2700());
        }
    }
}
