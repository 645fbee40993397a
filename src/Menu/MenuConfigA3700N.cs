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
            // The entries commented out below are screens of the first commit that belong here; each
            // comes in (uncommented) once its screen is in the build, since one missing screen type
            // keeps the whole list, and so the window's menu, out of the build.
            yield return new MenuConfigA3700N("Measurement", MenuTypeA3700N.TopMeasure);
            yield return new MenuConfigA3700N("Measured Data", typeof(View.A3500E.Measure.MeasView), MenuTypeA3700N.MeasuredData);
            // Power Quality Event appears only in the A3700N menu; the A3500E menu has no matching
            // entry.
            yield return new MenuConfigA3700N("Power Quality Event", typeof(View.A3700N.Event.EventPowerQualityView3), MenuTypeA3700N.MainPQEvent);

            yield return new MenuConfigA3700N("Information", MenuTypeA3700N.TopInfo);
            yield return new MenuConfigA3700N("Module Information", typeof(View.A3700N.Module.ModuleInfoTable2), MenuTypeA3700N.ModuleInfo);
            yield return new MenuConfigA3700N("Ring Diagram", typeof(View.A3700.Ring.ViewRingDiagram), MenuTypeA3700N.RingDiagram);

            yield return new MenuConfigA3700N("Setup", MenuTypeA3700N.TopSetup);
            yield return new MenuConfigA3700N("Event Setup", typeof(View.A3700N.Main.MainEventSetupView), MenuTypeA3700N.MainEventSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            // Custom Event Setup is indented under Event Setup but has no FixedHeight, so it sizes
            // differently from its parent.
            yield return new MenuConfigA3700N("\u2009― Custom Event Setup", typeof(View.A3700N.Event.Custom.CustomEventSetupTable), MenuTypeA3700N.MainCustomEventSetup, MenuOption.CanPopupFixed);
        }
    }
}
