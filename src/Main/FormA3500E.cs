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

        protected override ISettingDataIp SettingData
        {
            get { return SettingsA3500E.Data; }
        }

        protected override void SaveSettings()
        {
            SettingsA3500E.SaveSettings();
        }

        #endregion
    }
}
