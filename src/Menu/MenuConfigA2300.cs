using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;

namespace LanvoNix.Menu
{
    /// <summary>
    /// A2300 menu config. The model work completes the list.
    /// </summary>
    public class MenuConfigA2300 : AMenuConfig<MenuTypeA2300>
    {
        /// <summary>
        /// Constructor (Title item etc.).
        /// </summary>
        public MenuConfigA2300(string title, MenuTypeA2300 menuName)
            : this(title, null, menuName, MenuOption.None)
        {
        }

        /// <summary>
        /// Constructor (normal).
        /// </summary>
        public MenuConfigA2300(string title, Type type, MenuTypeA2300 menuName, MenuOption options)
        {
            this.Title = title;
            this.Control = type;
            this.Menu = menuName;
            this.Options = options;

            this.IsCollapsed = false;
            this.ParentMenu = MenuTypeA2300.None;
        }

        /// <summary>
        /// Menu list.
        /// </summary>
        public static IEnumerable<MenuConfigA2300> GetA2300Menu()
        {
            // The entries commented out below are the screens of the first commit that
            // belong here; each comes in (uncommented) once its screen is in the build, since one missing screen
            // type keeps the whole list, and so the window's menu, out of the build.
            yield return new MenuConfigA2300("Measured Data", MenuTypeA2300.TopMeasurementData);
            yield return new MenuConfigA2300("Waveform Data", typeof(View.A2300.Measured.Other.ViewA2300Waveform), MenuTypeA2300.Waveform, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2300("Trend RMS", typeof(View.A2300.Measured.Other.ViewA2300TrendRms), MenuTypeA2300.TrendRms, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2300("Trend Voltage RMS", typeof(View.A2300.Measured.Other.ViewA2300TrendVoltageRms), MenuTypeA2300.TrendVoltageRms, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2300("Measurement Event", typeof(View.A2300.Measured.Other.ViewA2300EventMeasure), MenuTypeA2300.EventMeasure, MenuOption.FixedHeight | MenuOption.SingleIPAddr);
            yield return new MenuConfigA2300("Harmonic Recorder", typeof(View.A2300.Recorder.ViewA2300HarmonicRecorder), MenuTypeA2300.HarmonicRecorder, MenuOption.SingleIPAddr);

            yield return new MenuConfigA2300("Setup", MenuTypeA2300.TopSetupGeneral);
            yield return new MenuConfigA2300("CT 3P/1P Setup", typeof(View.A2300.Wide.ViewA2300CT3P1PSetupVer2), MenuTypeA2300.CT3P1PSetup, MenuOption.None);
            yield return new MenuConfigA2300("CT 1P/3F Setup", typeof(View.A2300.Wide.ViewA2300CT1P3FSetup), MenuTypeA2300.CT1P3FSetup, MenuOption.None);
            yield return new MenuConfigA2300("DO Setup", typeof(View.A2300.Wide.ViewA2300DOSetup), MenuTypeA2300.DOSetup, MenuOption.None);
            yield return new MenuConfigA2300("TEMP Setup", typeof(View.A2300.Wide.ViewA2300TEMPSetup), MenuTypeA2300.TEMPSetup, MenuOption.None);
            yield return new MenuConfigA2300("TEMP Setup (New)", typeof(View.A2300.Wide.ViewA2300TEMPNewSetup), MenuTypeA2300.TEMPNewSetup, MenuOption.None);
            yield return new MenuConfigA2300("VDC Setup", typeof(View.A2300.Wide.ViewA2300VDCSetup), MenuTypeA2300.VDCSetup, MenuOption.None);
            yield return new MenuConfigA2300("IDC Setup", typeof(View.A2300.Wide.ViewA2300IDCSetup), MenuTypeA2300.IDCSetup, MenuOption.None);
            yield return new MenuConfigA2300("SM Setup", typeof(View.A2300.Wide.ViewA2300SMSetup), MenuTypeA2300.SMSetup, MenuOption.None);
            yield return new MenuConfigA2300("GAS Setup", typeof(View.A2300.Wide.ViewA2300GASSetup), MenuTypeA2300.GASSetup, MenuOption.None);
            yield return new MenuConfigA2300("GW Setup", typeof(View.A2300.Wide.GWSetup.ViewA2300GWSetup), MenuTypeA2300.GWSetup, MenuOption.None);
            yield return new MenuConfigA2300("GW Setup Flow", typeof(View.A2300.Wide.GWSetup.ViewA2300GWSetupFlow), MenuTypeA2300.GWSetupFlow, MenuOption.None);
            yield return new MenuConfigA2300("User Expression Setup", typeof(View.A2300.Wide.GWSetup.ViewA2300UserExprSetup), MenuTypeA2300.UserExprSetup, MenuOption.None);
            yield return new MenuConfigA2300("Subunit Group Config", typeof(View.A2300.Wide.ViewA2300SubunitGroupConfig), MenuTypeA2300.SubunitGroupConfig, MenuOption.None);
            yield return new MenuConfigA2300("Setup Data Backup", typeof(View.A2300.DataBackup.ViewA2300DataBackup2), MenuTypeA2300.DataBackup, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Developer);
            yield return new MenuConfigA2300("CT Setup Backup", typeof(View.A2300.Wide.ViewA2300CTBackup), MenuTypeA2300.CTBackup, MenuOption.Administrator | MenuOption.Developer);
            yield return new MenuConfigA2300("DCM Setup Backup", typeof(View.A2300.Wide.ViewA2300DCMBackup), MenuTypeA2300.DCMBackup, MenuOption.Administrator | MenuOption.Developer);

            yield return new MenuConfigA2300("Control", MenuTypeA2300.TopControl);
            yield return new MenuConfigA2300("DI/DO Control", typeof(View.A2300.Basic.ViewA2300DIDOControl), MenuTypeA2300.DIDOControl, MenuOption.FixedHeight);
            yield return new MenuConfigA2300("DO Control", typeof(View.A2300.Wide.ViewA2300DOControl), MenuTypeA2300.DOControl, MenuOption.None);
            yield return new MenuConfigA2300("DCM Control", typeof(View.A2300.Wide.ViewA2300DCMControl), MenuTypeA2300.DCMControl, MenuOption.None);
            yield return new MenuConfigA2300("Developer Mode", typeof(View.A2300.Basic.ViewA2300DevMode), MenuTypeA2300.DevMode, MenuOption.FixedHeight | MenuOption.Developer);
        }
    }

    public sealed class MenuInitializerA2300 : AMenuInitializer<MenuTypeA2300, MenuConfigA2300>
    {
        #region From IMenuInitializer<TType, TConfig>
        public override int MenuHeight { get { return 22; } }

        public override bool UseAuthorityColor { get { return true; } }

        public override DaldadexType MapType { get { return DaldadexType.A2300; } }

        public override List<MenuConfigA2300> GetListMenu() => MenuConfigA2300.GetA2300Menu().ToList();

        public override bool IsMenuTitle(MenuTypeA2300 type)
        {
            return (type == 0 || ((type & MenuTypeA2300.TopMenuMask) == MenuTypeA2300.TopMenuMask));
        }
        #endregion
    }
}
