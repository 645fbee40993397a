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
            // The entries commented out below are screens of the first commit that belong here; each
            // comes in (uncommented) once its screen is in the build, since one missing screen type
            // keeps the whole list, and so the window's menu, out of the build.
            yield return new MenuConfigA3500E("Measurement", MenuTypeA3500E.TopMeasure);
            yield return new MenuConfigA3500E("Measured Data", typeof(View.A3500E.Measure.MeasView), MenuTypeA3500E.MeasuredData);

            yield return new MenuConfigA3500E("Information", MenuTypeA3500E.TopInfo);
            yield return new MenuConfigA3500E("Module Information", typeof(View.A3700N.Module.ModuleInfoTable2), MenuTypeA3500E.ModuleInfo);
            yield return new MenuConfigA3500E("Ring Diagram", typeof(View.A3700.Ring.ViewRingDiagram), MenuTypeA3500E.RingDiagram);

            yield return new MenuConfigA3500E("Setup", MenuTypeA3500E.TopSetup);
            yield return new MenuConfigA3500E("Event Setup", typeof(View.A3500E.Main.MainEventSetupView), MenuTypeA3500E.MainEventSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3500E("System Setup", typeof(View.A3500E.Main.MainSystemSetupView), MenuTypeA3500E.MainSystemSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3500E("User Interface Setup", typeof(View.A3500E.Main.MainUserInterfaceSetupView), MenuTypeA3500E.MainUserInterfaceSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
        }
    }
}
