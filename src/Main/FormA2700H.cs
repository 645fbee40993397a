using LanvoNix.Menu;
using LanvoNix.View;

namespace LanvoNix.Main
{
    /// <summary>
    /// The A2700H window: IP addresses. Its menu comes from MenuInitializerA2700H (FormA2700H.Menu.cs).
    /// </summary>
    public partial class FormA2700H : FormModel<MenuTypeA2700>, ISubstitutable
    {
        public FormA2700H()
            : base(false)
        {
            InitializeMenu();
        }

        /// <summary>
        /// Sets the menu list; implemented in FormA2700H.Menu.cs, which is in the build once the
        /// screens the list names are.
        /// </summary>
        partial void InitializeMenu();

        #region Settings

        protected override void ReadSettings()
        {
            var d = SettingsA2700H.Data;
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
            var d = SettingsA2700H.Data;
            d.AutoRefresh = AutoRefresh;
            d.MenuCollapsed = MenuCollapsed;
            d.AddrCollapsed = AddrCollapsed;
            d.UseSaveAlways = UseSaveAlways;
            d.IPAddressList = AddressList;
            d.ViewList = ViewList;
            d.ViewListCollapsed = ViewListCollapsed;
            SettingsA2700H.SaveSettings();
        }

        protected override void WriteSaveAlways()
        {
            SettingsA2700H.Data.UseSaveAlways = UseSaveAlways;
            SettingsA2700H.SaveSettings();
        }

        #endregion
    }
}
