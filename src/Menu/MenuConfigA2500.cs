using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;

namespace LanvoNix.Menu
{
    /// <summary>
    /// A2500 menu config. The model work completes the list.
    /// </summary>
    public class MenuConfigA2500 : AMenuConfig<MenuTypeA2500>
    {
        /// <summary>
        /// Constructor (Title item etc.).
        /// </summary>
        public MenuConfigA2500(string title, MenuTypeA2500 menuName)
            : this(title, null, menuName, MenuOption.None)
        {
        }

        /// <summary>
        /// Constructor (normal).
        /// </summary>
        public MenuConfigA2500(string title, Type type, MenuTypeA2500 menuName, MenuOption options)
        {
            this.Title = title;
            this.Control = type;
            this.Menu = menuName;
            this.Options = options;

            this.IsCollapsed = false;
            this.ParentMenu = MenuTypeA2500.None;
        }

        /// <summary>
        /// Menu list.
        /// </summary>
        public static IEnumerable<MenuConfigA2500> GetA2500Menu()
        {
            // The entries commented out below are screens of the first commit that belong here but are not in the
            // build yet; each comes in (uncommented) once its screen is, since one missing screen type keeps the
            // whole list, and so the window's menu, out of the build.
            yield return new MenuConfigA2500("Measurement", MenuTypeA2500.TopMeasure);
            yield return new MenuConfigA2500("Measured Data", typeof(View.A2500.Measure.MeasView), MenuTypeA2500.MeasuredData, MenuOption.None);
            yield return new MenuConfigA2500("Measured Data [Peak]", typeof(View.A2500.Measure.Peak.MeasViewPeak), MenuTypeA2500.MeasuredDataPeak, MenuOption.None);
            yield return new MenuConfigA2500("Trend / Phasor", typeof(View.A2500.Measure.TrendPhasorView), MenuTypeA2500.TrendPhasor, MenuOption.SingleIPAddr);

            yield return new MenuConfigA2500("Information", MenuTypeA2500.TopInfo);
            yield return new MenuConfigA2500("Module Status", typeof(View.A2500.ModuleStatus.StatusView), MenuTypeA2500.ModuleStatus, MenuOption.None);

            yield return new MenuConfigA2500("Setup", MenuTypeA2500.TopSetup);
            yield return new MenuConfigA2500("Custom Event Setup", typeof(View.A2500.Event.CustomEventSetupTable), MenuTypeA2500.CustomEventSetup, MenuOption.CanPopupFixed);
            yield return new MenuConfigA2500("TEMP Digital I/O Setup", typeof(View.A2500.Module.UnitTempDigitalIOSetupTable), MenuTypeA2500.UnitTempDigitalIOSetup, MenuOption.None);
            yield return new MenuConfigA2500("CM System Setup", typeof(View.A2500.Module.UnitCmSystemSetupTable), MenuTypeA2500.UnitCmSystemSetup, MenuOption.None);
        }
    }

    public sealed class MenuInitializerA2500 : AMenuInitializer<MenuTypeA2500, MenuConfigA2500>
    {
        #region From IMenuInitializer<TType, TConfig>
        public override int MenuHeight { get { return 22; } }

        public override bool UseAuthorityColor { get { return true; } }

        public override DaldadexType MapType { get { return DaldadexType.A2500; } }

        public override List<MenuConfigA2500> GetListMenu() => MenuConfigA2500.GetA2500Menu().ToList();

        public override bool IsMenuTitle(MenuTypeA2500 type)
        {
            return (type == 0 || ((type & MenuTypeA2500.TopMenuMask) == MenuTypeA2500.TopMenuMask));
        }
        #endregion
    }
}
