using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;

namespace LanvoNix.Menu
{
    /// <summary>
    /// A2700 menu config: GetA2700Menu for the A2700 window, GetA2700Menu_Hull for the (H) window.
    /// Lists the screens present so far; the A2700 work completes them.
    /// </summary>
    public class MenuConfigA2700 : AMenuConfig<MenuTypeA2700>
    {
        /// <summary>
        /// Constructor (Title item etc.).
        /// </summary>
        public MenuConfigA2700(string title, MenuTypeA2700 menuName)
            : this(title, null, menuName, MenuOption.None)
        {
        }

        /// <summary>
        /// Constructor (normal).
        /// </summary>
        public MenuConfigA2700(string title, Type type, MenuTypeA2700 menuName, MenuOption options)
        {
            this.Title = title;
            this.Control = type;
            this.Menu = menuName;
            this.Options = options;

            this.IsCollapsed = false;
            this.ParentMenu = MenuTypeA2700.None;
        }

        /// <summary>
        /// Menu list (A2700).
        /// </summary>
        public static IEnumerable<MenuConfigA2700> GetA2700Menu()
        {
            // An entry whose screen is not in the build yet waits commented out: one missing screen type keeps
            // the whole list, and so the window's menu, out of the build.
            yield return new MenuConfigA2700("Information", MenuTypeA2700.TopInfo);
            yield return new MenuConfigA2700("Main Information", typeof(View.A2700.Main.Info.MainInfoViewLCG), MenuTypeA2700.MainInfo, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("Unit Information", typeof(View.A2700.Unit.Info.UnitInfoViewPDP2), MenuTypeA2700.UnitInfo, MenuOption.None);

            yield return new MenuConfigA2700("Setup", MenuTypeA2700.TopSetup);
            yield return new MenuConfigA2700("Control Logic Setup", typeof(View.A2700.Main.Setup.MainControlLogicView), MenuTypeA2700.MainControlLogic, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("NTP Setup", typeof(View.A2700.Main.Setup.MainNtpSetupView), MenuTypeA2700.MainNtpSetup, MenuOption.FixedHeight);

            yield return new MenuConfigA2700("Control", MenuTypeA2700.TopControl);
            yield return new MenuConfigA2700("Data Clear", typeof(View.A2700.Main.Ctrl.MainDataClearView), MenuTypeA2700.MainDataClear, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("Motor Control", typeof(View.A2700.Unit.Setup.UnitMotorCtrlView), MenuTypeA2700.UnitMotorControl, MenuOption.None);
        }

        /// <summary>
        /// Menu list (A2700 H).
        /// </summary>
        public static IEnumerable<MenuConfigA2700> GetA2700Menu_Hull()
        {
            // An entry whose screen is not in the build yet waits commented out: one missing screen type keeps
            // the whole list, and so the window's menu, out of the build.
            yield return new MenuConfigA2700("Measurement", MenuTypeA2700.TopMeasure);
            yield return new MenuConfigA2700("Event", typeof(View.A2700.Hull.Common.Measure.LEventView), MenuTypeA2700.HullEvent, MenuOption.None);

            yield return new MenuConfigA2700("Setup", MenuTypeA2700.TopSetup);
            yield return new MenuConfigA2700("System Setup", typeof(View.A2700.Hull.Setup.LMainSystemSetupView), MenuTypeA2700.HullMainSystemSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("RS-485 Setup", typeof(View.A2700.Hull.Setup.LMainRS485SetupView), MenuTypeA2700.HullMainRS485Setup, MenuOption.FixedHeight);
        }
    }

    public sealed class MenuInitializerA2700 : AMenuInitializer<MenuTypeA2700, MenuConfigA2700>
    {
        #region From IMenuInitializer<TType, TConfig>
        public override int MenuHeight { get { return 22; } }

        public override bool UseAuthorityColor { get { return true; } }

        public override DaldadexType MapType { get { return DaldadexType.A2700; } }

        public override List<MenuConfigA2700> GetListMenu() => MenuConfigA2700.GetA2700Menu().ToList();

        public override bool IsMenuTitle(MenuTypeA2700 type)
        {
            return (type == 0 || ((type & MenuTypeA2700.TopMenuMask) == MenuTypeA2700.TopMenuMask));
        }
        #endregion
    }
}
