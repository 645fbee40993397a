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

        protected override ISettingDataIp SettingData
        {
            get { return SettingsA2300.Data; }
        }

        protected override void SaveSettings()
        {
            SettingsA2300.SaveSettings();
        }

        #endregion
    }
}
