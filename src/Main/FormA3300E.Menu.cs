using LanvoNix.Menu;

namespace LanvoNix.Main
{
    public partial class FormA3300E
    {
        partial void InitializeMenu()
        {
            SetMenu(new MenuInitializerA3300E());
        }
    }
}
