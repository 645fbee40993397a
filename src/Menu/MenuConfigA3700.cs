using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;

namespace LanvoNix.Menu
{
    /// <summary>
    /// A3700 (old) menu config.
    /// </summary>
    public class MenuConfigA3700 : AMenuConfig<MenuTypeA3700>
    {
        /// <summary>
        /// Constructor (Title item etc.).
        /// </summary>
        public MenuConfigA3700(string title, MenuTypeA3700 menuName)
            : this(title, null, menuName, MenuOption.None)
        {
        }

        /// <summary>
        /// Constructor (normal).
        /// </summary>
        public MenuConfigA3700(string title, Type type, MenuTypeA3700 menuName, MenuOption options)
        {
            this.Title = title;
            this.Control = type;
            this.Menu = menuName;
            this.Options = options;

            this.IsCollapsed = false;
            this.ParentMenu = MenuTypeA3700.None;
        }

        /// <summary>
        /// Menu list.
        /// </summary>
        public static IEnumerable<MenuConfigA3700> GetA3700Menu()
        {
            yield return new MenuConfigA3700("Information", MenuTypeA3700.TopInformation);
            yield return new MenuConfigA3700("Ring Diagram", typeof(View.A3700.Ring.ViewRingDiagram), MenuTypeA3700.RingDiagram, MenuOption.None);

            yield return new MenuConfigA3700("Setup", MenuTypeA3700.TopSetupGeneral);
            yield return new MenuConfigA3700("Module Setup", typeof(View.A3700.Module.Setup.ViewModuleSetup), MenuTypeA3700.ModuleSetup, MenuOption.None);
            yield return new MenuConfigA3700("Setup Data Backup", typeof(View.A3700.DataBackup.ViewDataBackup), MenuTypeA3700.DataBackup, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Developer);

            yield return new MenuConfigA3700("Control", MenuTypeA3700.TopControl);
            yield return new MenuConfigA3700("Event Control", typeof(View.A3700.Basic.ViewEventControl), MenuTypeA3700.EventControl, MenuOption.FixedHeight);
            yield return new MenuConfigA3700("Module Control", typeof(View.A3700.Module.Ctrl.ViewModuleCtrl), MenuTypeA3700.ModuleControl, MenuOption.None);
        }
    }

    public sealed class MenuInitializerA3700 : AMenuInitializer<MenuTypeA3700, MenuConfigA3700>
    {
        #region From IMenuInitializer<TType, TConfig>
        public override int MenuHeight { get { return 22; } }

        public override bool UseAuthorityColor { get { return true; } }

        public override DaldadexType MapType { get { return DaldadexType.A3700; } }

        public override List<MenuConfigA3700> GetListMenu() => MenuConfigA3700.GetA3700Menu().ToList();

        public override bool IsMenuTitle(MenuTypeA3700 type)
        {
            return (type == 0 || ((type & MenuTypeA3700.TopMenuMask) == MenuTypeA3700.TopMenuMask));
        }
        #endregion
    }
}
