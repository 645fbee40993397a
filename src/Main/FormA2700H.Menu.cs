using LanvoNix.Menu;

namespace LanvoNix.Main
{
    public partial class FormA2700H
    {
        partial void InitializeMenu()
        {
            SetMenu(new MenuInitializerA2700H());
        }
    }
}
