using System;
using System.Collections.Generic;

namespace LanvoNix.Menu
{
    /// <summary>
    /// A3500 e menu conifg.
    /// </summary>
    public class MenuConfigA3500E : AMenuConfig<MenuTypeA3500E>
    {

        /// <summary>
        /// Constructor (Title item etc.).
        /// </summary>
        public MenuConfigA3500E(string title, MenuTypeA3500E menuName)
            : this(title, null, menuName, MenuOption.None)
        {
        }

        /// <summary>
        /// Constructor (Title item etc.).
        /// </summary>
        public MenuConfigA3500E(string title, Type type, MenuTypeA3500E menuName)
            : this(title, type, menuName, MenuOption.None)
        {
        }

        /// <summary>
        /// Constructor (normal).
        /// </summary>
        public MenuConfigA3500E(string title, Type type, MenuTypeA3500E menuName, MenuOption options)
        {
            // Unlike the A3300EN entries, this constructor never sets IsFavorite, so it keeps
            // whatever the base class gives it.
            this.Title = title;
            this.Control = type;
            this.Menu = menuName;
            this.Options = options;

            this.IsCollapsed = false;
            this.ParentMenu = MenuTypeA3500E.None;
        }

        /// <summary>
        /// Menu list.
        /// </summary>
        public static IEnumerable<MenuConfigA3500E> GetA3500Menu()
        {
            // Title rows have a null view type and no options; the A3500E initializer detects them
            // through TopMask.
            yield return new MenuConfigA3500E("Measurement", MenuTypeA3500E.TopMeasure);
            yield return new MenuConfigA3500E("Measured Data", typeof(View.A3500E.Measure.MeasView), MenuTypeA3500E.MeasuredData);
            yield return new MenuConfigA3500E("\u2009― Recorder", typeof(View.A3700N.Measure.Recorder.MeasRecorder), MenuTypeA3500E.MeasuredDataRecorder, MenuOption.FixedHeight);
            yield return new MenuConfigA3500E("Measured Data [Peak]", typeof(View.A3700N.Measure.Peak.MeasViewPeak), MenuTypeA3500E.MeasuredDataPeak);
            yield return new MenuConfigA3500E("Waveform Data", typeof(View.A3700N.Measure.WaveformView), MenuTypeA3500E.WaveformData);
            yield return new MenuConfigA3500E("Harmonics Data", typeof(View.A3700N.Measure.HarmonicsView), MenuTypeA3500E.HarmonicsData);
            yield return new MenuConfigA3500E("Phasor Data", typeof(View.A3700N.Measure.PhasorView), MenuTypeA3500E.PhasorData);
            yield return new MenuConfigA3500E("Measurement Event", typeof(View.A3500E.Event.EventMeasurementView), MenuTypeA3500E.MainEvent);
            // Among the event screens, only System Event is limited to Developer.
            yield return new MenuConfigA3500E("System Event", typeof(View.A3700N.Event.EventSystemView), MenuTypeA3500E.MainSystemLog, MenuOption.Developer);

            yield return new MenuConfigA3500E("Information", MenuTypeA3500E.TopInfo);
            yield return new MenuConfigA3500E("Main Information", typeof(View.A3500E.Main.MainInfoView), MenuTypeA3500E.MainInfo, MenuOption.FixedHeight);
            yield return new MenuConfigA3500E("Module Information", typeof(View.A3500E.Module.ModuleTableNoTsen), MenuTypeA3500E.ModuleInfo);
            yield return new MenuConfigA3500E("Ring Diagram", typeof(View.A3700N.Main.MainRstpRingDiagramView), MenuTypeA3500E.RingDiagram);

            yield return new MenuConfigA3500E("Setup", MenuTypeA3500E.TopSetup);
            // CanPopupFixed is added to most setup screens; PF Sign and Telnet Setup carry
            // Developer instead.
            yield return new MenuConfigA3500E("Measurement Setup", typeof(View.A3500E.Main.MainMeasurementSetupView), MenuTypeA3500E.MainMeasurementSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3500E("PF Sign Setup", typeof(View.A3500E.Main.MainPfSignSetupView), MenuTypeA3500E.MainPfSignSetup, MenuOption.FixedHeight | MenuOption.Developer);
            yield return new MenuConfigA3500E("Event Setup", typeof(View.A3500E.Main.MainEventSetupView), MenuTypeA3500E.MainEventSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3500E("Network Setup", typeof(View.A3500E.Main.MainNetworkSetupView), MenuTypeA3500E.MainNetworkSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3500E("\u2009― RSTP Setup", typeof(View.A3700N.Main.MainRstpSetupView), MenuTypeA3500E.MainRstpSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3500E("Control Setup", typeof(View.A3500E.Main.MainControlSetupView), MenuTypeA3500E.MainControlSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3500E("System Setup", typeof(View.A3500E.Main.MainSystemSetupView), MenuTypeA3500E.MainSystemSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3500E("User Interface Setup", typeof(View.A3500E.Main.MainUserInterfaceSetupView), MenuTypeA3500E.MainUserInterfaceSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3500E("Telnet Setup", typeof(View.A3500E.Main.MainTelnetSetupView), MenuTypeA3500E.MainTelnetSetup, MenuOption.FixedHeight | MenuOption.Developer);

            // Energy, Module and Module ID Setup have no options, so they are not fixed height.
            yield return new MenuConfigA3500E("Energy Setup", typeof(View.A3700N.Main.MainEnergySetupTable), MenuTypeA3500E.MainEnergySetup);
            yield return new MenuConfigA3500E("Module Setup", typeof(View.A3500E.Module.ModuleSetupView), MenuTypeA3500E.ModuleSetup);
            yield return new MenuConfigA3500E("Module ID Setup", typeof(View.A3700N.Module.ModuleIDSetupTable), MenuTypeA3500E.ModuleIdSetup);

            yield return new MenuConfigA3500E("Control", MenuTypeA3500E.TopControl);
            yield return new MenuConfigA3500E("Module Control", typeof(View.A3700N.Module.ModuleControlTable), MenuTypeA3500E.ModuleControl, MenuOption.CanPopupFixed);
            yield return new MenuConfigA3500E("\u2009― Pulse Counter Control", typeof(View.A3700N.Module.ModuleControlPulseCounter), MenuTypeA3500E.ModulePulseCounter, MenuOption.CanPopupFixed);
        }
    }
}
