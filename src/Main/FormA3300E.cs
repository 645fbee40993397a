using LanvoNix.Menu;

namespace LanvoNix.Main
{
    /// <summary>
    /// The A3300E window: device addresses and ports (RTU). Its menu comes from MenuInitializerA3300E (FormA3300E.Menu.cs).
    /// </summary>
    public partial class FormA3300E : FormModel<MenuTypeA3300E>
    {
        public FormA3300E()
            : base(true)
        {
            InitializeMenu();
        }

        /// <summary>
        /// Sets the menu list; implemented in FormA3300E.Menu.cs, which is in the build once the
        /// screens the list names are.
        /// </summary>
        partial void InitializeMenu();
    }
}
