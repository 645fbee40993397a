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

        protected override ISettingDataIp SettingData
        {
            get { return SettingsA2700H.Data; }
        }

        protected override void SaveSettings()
        {
            SettingsA2700H.SaveSettings();
        }

        #endregion
    }
}
