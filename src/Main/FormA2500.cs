using LanvoNix.Menu;
using LanvoNix.View;

namespace LanvoNix.Main
{
    /// <summary>
    /// The A2500 window: IP addresses. Its menu comes from MenuInitializerA2500 (FormA2500.Menu.cs).
    /// </summary>
    public partial class FormA2500 : FormModel<MenuTypeA2500>, ISubstitutable
    {
        public FormA2500()
            : base(false)
        {
            InitializeMenu();
        }

        /// <summary>
        /// Sets the menu list; implemented in FormA2500.Menu.cs, which is in the build once the
        /// screens the list names are.
        /// </summary>
        partial void InitializeMenu();
    }
}
