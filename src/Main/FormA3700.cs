using LanvoNix.Menu;
using LanvoNix.View;

namespace LanvoNix.Main
{
    /// <summary>
    /// The A3700 window: IP addresses. Its menu comes from MenuInitializerA3700 (FormA3700.Menu.cs).
    /// </summary>
    public partial class FormA3700 : FormModel<MenuTypeA3700>, ISubstitutable
    {
        public FormA3700()
            : base(false)
        {
            InitializeMenu();
        }

        /// <summary>
        /// Sets the menu list; implemented in FormA3700.Menu.cs, which is in the build once the
        /// screens the list names are.
        /// </summary>
        partial void InitializeMenu();

        #region Settings

        protected override void ReadSettings()
        {
            var d = SettingsA3700.Data;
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
            var d = SettingsA3700.Data;
            d.AutoRefresh = AutoRefresh;
            d.MenuCollapsed = MenuCollapsed;
            d.AddrCollapsed = AddrCollapsed;
            d.UseSaveAlways = UseSaveAlways;
            d.IPAddressList = AddressList;
            d.ViewList = ViewList;
            d.ViewListCollapsed = ViewListCollapsed;
            SettingsA3700.SaveSettings();
        }

        protected override void WriteSaveAlways()
        {
            SettingsA3700.Data.UseSaveAlways = UseSaveAlways;
            SettingsA3700.SaveSettings();
        }

        #endregion
    }
}
