using LanvoNix.Menu;

namespace LanvoNix.Main
{
    public partial class FormA3500E
    {
        partial void InitializeMenu()
        {
            SetMenu(new MenuInitializerA3500E());
        }
    }
}
