using LanvoNix.Menu;
using LanvoNix.View;

namespace LanvoNix.Main
{
    /// <summary>
    /// The A3700N window: IP addresses. Its menu comes from MenuInitializerA3700N (FormA3700N.Menu.cs).
    /// </summary>
    public partial class FormA3700N : FormModel<MenuTypeA3700N>, ISubstitutable
    {
        public FormA3700N()
            : base(false)
        {
            InitializeMenu();
        }

        /// <summary>
        /// Sets the menu list; implemented in FormA3700N.Menu.cs, which is in the build once the
        /// screens the list names are.
        /// </summary>
        partial void InitializeMenu();

        #region Settings

        protected override ISettingDataIp SettingData
        {
            get { return SettingsA3700N.Data; }
        }

        protected override void SaveSettings()
        {
            SettingsA3700N.SaveSettings();
        }

        #endregion
    }
}
