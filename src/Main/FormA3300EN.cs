using LanvoNix.Menu;

namespace LanvoNix.Main
{
    /// <summary>
    /// The A3300EN window: device addresses and ports (RTU). Its menu comes from MenuInitializerA3300EN (FormA3300EN.Menu.cs).
    /// </summary>
    public partial class FormA3300EN : FormModel<MenuTypeA3300EN>
    {
        public FormA3300EN()
            : base(true)
        {
            InitializeMenu();
        }

        /// <summary>
        /// Sets the menu list; implemented in FormA3300EN.Menu.cs, which is in the build once the
        /// screens the list names are.
        /// </summary>
        partial void InitializeMenu();

        protected override void EditFavorites()
        {
            ShowFavorites();
        }

        /// <summary>
        /// The favourites popup (FormA3300EN.Menu.cs, in the build with the A3300EN menu list).
        /// </summary>
        partial void ShowFavorites();

        #region Settings

        protected override void ReadSettings()
        {
            var d = SettingsA3300EN.Data;
            AutoRefresh = d.AutoRefresh;
            MenuCollapsed = d.MenuCollapsed;
            AddrCollapsed = d.AddrCollapsed;
            PortCollapsed = d.PortCollapsed;
            Ports = d.ConnectionList;
            UseSaveAlways = d.UseSaveAlways;
            AddressList = d.DeviceAddressList;
            ViewList = d.ViewList;
            ViewListCollapsed = d.ViewListCollapsed;
            ViewListInvisible = d.ViewListInvisible;
        }

        protected override void WriteSettings()
        {
            var d = SettingsA3300EN.Data;
            d.AutoRefresh = AutoRefresh;
            d.MenuCollapsed = MenuCollapsed;
            d.AddrCollapsed = AddrCollapsed;
            d.PortCollapsed = PortCollapsed;
            d.ConnectionList = Ports;
            d.UseSaveAlways = UseSaveAlways;
            d.DeviceAddressList = AddressList;
            d.ViewList = ViewList;
            d.ViewListCollapsed = ViewListCollapsed;
            d.ViewListInvisible = ViewListInvisible;
            SettingsA3300EN.SaveSettings();
        }

        protected override void WriteSaveAlways()
        {
            SettingsA3300EN.Data.UseSaveAlways = UseSaveAlways;
            SettingsA3300EN.SaveSettings();
        }

        #endregion
    }
}
