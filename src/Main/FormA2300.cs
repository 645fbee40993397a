using LanvoNix.Menu;
using LanvoNix.View;

namespace LanvoNix.Main
{
    /// <summary>
    /// The A2300 window: IP addresses. Its menu comes from MenuInitializerA2300 (FormA2300.Menu.cs).
    /// </summary>
    public partial class FormA2300 : FormModel<MenuTypeA2300>, ISubstitutable
    {
        public FormA2300()
            : base(false)
        {
            InitializeMenu();
        }

        /// <summary>
        /// Sets the menu list; implemented in FormA2300.Menu.cs, which is in the build once the
        /// screens the list names are.
        /// </summary>
        partial void InitializeMenu();

        #region Settings

        protected override void ReadSettings()
        {
            var d = SettingsA2300.Data;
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
            var d = SettingsA2300.Data;
            d.AutoRefresh = AutoRefresh;
            d.MenuCollapsed = MenuCollapsed;
            d.AddrCollapsed = AddrCollapsed;
            d.UseSaveAlways = UseSaveAlways;
            d.IPAddressList = AddressList;
            d.ViewList = ViewList;
            d.ViewListCollapsed = ViewListCollapsed;
            SettingsA2300.SaveSettings();
        }

        protected override void WriteSaveAlways()
        {
            SettingsA2300.Data.UseSaveAlways = UseSaveAlways;
            SettingsA2300.SaveSettings();
        }

        #endregion
    }
}
