using LanvoNix.Menu;
using LanvoNix.View;

namespace LanvoNix.Main
{
    /// <summary>
    /// The A2700 window: IP addresses. Its menu comes from MenuInitializerA2700 (FormA2700.Menu.cs).
    /// </summary>
    public partial class FormA2700 : FormModel<MenuTypeA2700>, ISubstitutable
    {
        public FormA2700()
            : base(false)
        {
            InitializeMenu();
        }

        /// <summary>
        /// Sets the menu list; implemented in FormA2700.Menu.cs, which is in the build once the
        /// screens the list names are.
        /// </summary>
        partial void InitializeMenu();
    }
}
