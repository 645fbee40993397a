using LanvoNix.Menu;

namespace LanvoNix.Main
{
    public partial class FormA2500
    {
        partial void InitializeMenu()
        {
            SetMenu(new MenuInitializerA2500());
        }
    }
}
