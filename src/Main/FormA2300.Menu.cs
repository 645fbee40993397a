using LanvoNix.Menu;

namespace LanvoNix.Main
{
    public partial class FormA2300
    {
        partial void InitializeMenu()
        {
            SetMenu(new MenuInitializerA2300());
        }
    }
}
