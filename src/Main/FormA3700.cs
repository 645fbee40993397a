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

        protected override ISettingDataIp SettingData
        {
            get { return SettingsA3700.Data; }
        }

        protected override void SaveSettings()
        {
            SettingsA3700.SaveSettings();
        }

        #endregion
    }
}
