using LanvoNix.Menu;
using LanvoNix.View;

namespace LanvoNix.Main
{
    /// <summary>
    /// The A3500E window: IP addresses. Its menu comes from MenuInitializerA3500E (FormA3500E.Menu.cs).
    /// </summary>
    public partial class FormA3500E : FormModel<MenuTypeA3500E>, ISubstitutable
    {
        public FormA3500E()
            : base(false)
        {
            InitializeMenu();
        }

        /// <summary>
        /// Sets the menu list; implemented in FormA3500E.Menu.cs, which is in the build once the
        /// screens the list names are.
        /// </summary>
        partial void InitializeMenu();

        #region Settings

        protected override void ReadSettings()
        {
            var d = SettingsA3500E.Data;
            AutoRefresh = d.AutoRefresh;
            MenuCollapsed = d.MenuCollapsed;
            AddrCollapsed = d.AddrCollapsed;
            UseSaveAlways = d.UseSaveAlways;
            AddressList = d.IPAddressList;
            ViewList = d.ViewList;
            ViewListCollapsed = d.ViewListCollapsed;
        }

        protected override void WriteSettings()
        {
            var d = SettingsA3500E.Data;
            d.AutoRefresh = AutoRefresh;
            d.MenuCollapsed = MenuCollapsed;
            d.AddrCollapsed = AddrCollapsed;
            d.UseSaveAlways = UseSaveAlways;
            d.IPAddressList = AddressList;
            d.ViewList = ViewList;
            d.ViewListCollapsed = ViewListCollapsed;
            SettingsA3500E.SaveSettings();
        }

        protected override void WriteSaveAlways()
        {
            SettingsA3500E.Data.UseSaveAlways = UseSaveAlways;
            SettingsA3500E.SaveSettings();
        }

        #endregion
    }
}
