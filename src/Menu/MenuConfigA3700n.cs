using System;
using System.Collections.Generic;

namespace LanvoNix.Menu
{
    /// <summary>
    /// A3700 N menu conifg.
    /// </summary>
    public class MenuConfigA3700N : AMenuConfig<MenuTypeA3700N>
    {
        /// <summary>
        /// Constructor (Title item etc.).
        /// </summary>
        public MenuConfigA3700N(string title, MenuTypeA3700N menuName)
            : this(title, null, menuName, MenuOption.None)
        {
        }

        /// <summary>
        /// Constructor (Title item etc.).
        /// </summary>
        public MenuConfigA3700N(string title, Type type, MenuTypeA3700N menuName)
            : this(title, type, menuName, MenuOption.None)
        {
        }

        /// <summary>
        /// Constructor (normal).
        /// </summary>
        public MenuConfigA3700N(string title, Type type, MenuTypeA3700N menuName, MenuOption options)
        {
            // The A3700N constructor matches the A3500E one: it does not set IsFavorite, every
            // entry starts expanded, and ParentMenu is None.
            this.Title = title;
            this.Control = type;
            this.Menu = menuName;
            this.Options = options;

            this.IsCollapsed = false;
            this.ParentMenu = MenuTypeA3700N.None;
        }

        /// <summary>
        /// Menu list.
        /// </summary>
        public static IEnumerable<MenuConfigA3700N> GetA3700NMenu()
        {
            // Order matters: a screen falls under the last title row yielded before it, and
            // indented sub-items must directly follow their parent entry.
            yield return new MenuConfigA3700N("Measurement", MenuTypeA3700N.TopMeasure);
            yield return new MenuConfigA3700N("Measured Data", typeof(View.A3700N.Measure.MeasView), MenuTypeA3700N.MeasuredData);
            yield return new MenuConfigA3700N("\u2009― Recorder", typeof(View.A3700N.Measure.Recorder.MeasRecorder), MenuTypeA3700N.MeasuredDataRecorder, MenuOption.FixedHeight);
            yield return new MenuConfigA3700N("Measured Data [Peak]", typeof(View.A3700N.Measure.Peak.MeasViewPeak), MenuTypeA3700N.MeasuredDataPeak);
            yield return new MenuConfigA3700N("Waveform Data", typeof(View.A3700N.Measure.WaveformView), MenuTypeA3700N.WaveformData);
            yield return new MenuConfigA3700N("Harmonics Data", typeof(View.A3700N.Measure.HarmonicsView), MenuTypeA3700N.HarmonicsData);
            yield return new MenuConfigA3700N("Phasor Data", typeof(View.A3700N.Measure.PhasorView), MenuTypeA3700N.PhasorData);
            yield return new MenuConfigA3700N("Measurement Event", typeof(View.A3700N.Event.EventMeasurementView3), MenuTypeA3700N.MainEvent);
            // Power Quality Event appears only in the A3700N menu; the A3500E menu has no matching
            // entry.
            yield return new MenuConfigA3700N("Power Quality Event", typeof(View.A3700N.Event.EventPowerQualityView3), MenuTypeA3700N.MainPQEvent);
            yield return new MenuConfigA3700N("System Event", typeof(View.A3700N.Event.EventSystemView), MenuTypeA3700N.MainSystemLog, MenuOption.Developer);
            yield return new MenuConfigA3700N("Abbreviation Data", typeof(View.A3700N.Measure.Abbr.MeasViewAbbr), MenuTypeA3700N.MeasuredDataAbbr);

            yield return new MenuConfigA3700N("Information", MenuTypeA3700N.TopInfo);
            yield return new MenuConfigA3700N("Main Information", typeof(View.A3700N.Main.MainInfoView), MenuTypeA3700N.MainInfo, MenuOption.FixedHeight);
            yield return new MenuConfigA3700N("Module Information", typeof(View.A3700N.Module.ModuleInfoTable2), MenuTypeA3700N.ModuleInfo);
            yield return new MenuConfigA3700N("Ring Diagram", typeof(View.A3700N.Main.MainRstpRingDiagramView), MenuTypeA3700N.RingDiagram);

            yield return new MenuConfigA3700N("Setup", MenuTypeA3700N.TopSetup);
            yield return new MenuConfigA3700N("Measurement Setup", typeof(View.A3700N.Main.MainMeasurementSetupView), MenuTypeA3700N.MainMeasurementSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3700N("Event Setup", typeof(View.A3700N.Main.MainEventSetupView), MenuTypeA3700N.MainEventSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            // Custom Event Setup is indented under Event Setup but has no FixedHeight, so it sizes
            // differently from its parent.
            yield return new MenuConfigA3700N("\u2009― Custom Event Setup", typeof(View.A3700N.Event.Custom.CustomEventSetupTable), MenuTypeA3700N.MainCustomEventSetup, MenuOption.CanPopupFixed);
            yield return new MenuConfigA3700N("Network Setup", typeof(View.A3700N.Main.MainNetworkSetupView), MenuTypeA3700N.MainNetworkSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3700N("\u2009― RSTP Setup", typeof(View.A3700N.Main.MainRstpSetupView), MenuTypeA3700N.MainRstpSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3700N("Control Setup", typeof(View.A3700N.Main.MainControlSetupView), MenuTypeA3700N.MainControlSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3700N("System Setup", typeof(View.A3700N.Main.MainSystemSetupView), MenuTypeA3700N.MainSystemSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            // System Time Setup is listed as an indented child of System Setup.
            yield return new MenuConfigA3700N("\u2009― System Time Setup", typeof(View.A3700N.Main.MainTimeSetupView), MenuTypeA3700N.MainTimeSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);

            yield return new MenuConfigA3700N("Energy Setup", typeof(View.A3700N.Main.MainEnergySetupTable), MenuTypeA3700N.MainEnergySetup);
            yield return new MenuConfigA3700N("Module Setup", typeof(View.A3700N.Module.ModuleSetupView), MenuTypeA3700N.ModuleSetup);
            yield return new MenuConfigA3700N("Module ID Setup", typeof(View.A3700N.Module.ModuleIDSetupTable), MenuTypeA3700N.ModuleIdSetup);
            // Data Backup carries Developer along with the pop-up flags.
            yield return new MenuConfigA3700N("Data Backup", typeof(View.A3700N.DataBackup.DataBackupView), MenuTypeA3700N.SetupBackup, MenuOption.FixedHeight | MenuOption.CanPopupFixed | MenuOption.Developer);

            yield return new MenuConfigA3700N("Control", MenuTypeA3700N.TopControl);
            yield return new MenuConfigA3700N("Module Control", typeof(View.A3700N.Module.ModuleControlTable), MenuTypeA3700N.ModuleControl, MenuOption.CanPopupFixed);
            yield return new MenuConfigA3700N("\u2009― Pulse Counter Control", typeof(View.A3700N.Module.ModuleControlPulseCounter), MenuTypeA3700N.ModulePulseCounter, MenuOption.CanPopupFixed);
        }
    }
}
