/*
 * Declares the A3300E menu as a flat sequence in which each entry without a view type acts as a
 * group heading for the entries after it. MenuInitializerA3300E hands this list to the shared menu
 * machinery, together with a fixed 22-pixel item height, authority colouring and the A3300E map
 * type. The initializer recognises headings with IsMenuTitle.
 */
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.View.A3300E.Basic;
using LanvoNix.View.A3300E.DataBackup;
using LanvoNix.View.A3300E.Graph;

namespace LanvoNix.Menu
{
    public class MenuConfigA3300E : AMenuConfig<MenuTypeA3300E>
    {
        /// <summary>
        /// Builds a heading entry: no view type and no options.
        /// </summary>
        public MenuConfigA3300E(string title, MenuTypeA3300E menuName)
            : this(title, null, menuName, MenuOption.None)
        {
        }

        /// <summary>
        /// Every entry starts expanded, has no parent and is marked as a favorite. The caller
        /// supplies only the title, view type, menu value and options.
        /// </summary>
        public MenuConfigA3300E(string title, System.Type type, MenuTypeA3300E menuName, MenuOption options)
        {
            this.Title = title;
            this.Control = type;
            this.Menu = menuName;
            this.Options = options;
            this.IsCollapsed = false;
            this.ParentMenu = MenuTypeA3300E.None;
            this.IsFavorite = true;
        }

        public static IEnumerable<MenuConfigA3300E> GetA3300EMenu()
        {
            yield return new MenuConfigA3300E("Measured Data", MenuTypeA3300E.TopMeasurementData);
            yield return new MenuConfigA3300E("Measured Data [Base]", typeof(View.A3300EN.Measure.MeasBaseView), MenuTypeA3300E.MeasuredDataBase, MenuOption.SingleIPAddr);
            yield return new MenuConfigA3300E("Measured Data [Peak]", typeof(View.A3300EN.Measure.MeasPeakView), MenuTypeA3300E.MeasuredDataPeak, MenuOption.SingleIPAddr);
            yield return new MenuConfigA3300E("Measured Data [Nonvol.]", typeof(View.A3300EN.Measure.MeasNoVolView), MenuTypeA3300E.MeasuredDataNonvolatilePeak, MenuOption.SingleIPAddr);

            yield return new MenuConfigA3300E("Setup", MenuTypeA3300E.TopSetupGeneral);

            // The backup and system control views carry both the Administrator and Developer
            // flags, as well as FixedHeight.
            yield return new MenuConfigA3300E("Setup Data Backup", typeof(ViewA3300EDataBackup), MenuTypeA3300E.DataBackup, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Developer);

            yield return new MenuConfigA3300E("Control", MenuTypeA3300E.TopControl);
            yield return new MenuConfigA3300E("System Control", typeof(ViewA3300ESystemControl), MenuTypeA3300E.SystemControl, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Developer);
        }
    }
    public sealed class MenuInitializerA3300E : AMenuInitializer<MenuTypeA3300E, MenuConfigA3300E>
    {
        public override int MenuHeight
        {
            get { return 22; }
        }

        public override bool UseAuthorityColor
        {
            get { return true; }
        }

        public override DaldadexType MapType
        {
            get { return DaldadexType.A3300E; }
        }

        public override List<MenuConfigA3300E> GetListMenu()
        {
            return MenuConfigA3300E.GetA3300EMenu().ToList();
        }

        /// <summary>
        /// The zero value counts as a title. HasFlag is true only when every bit of TopMenuMask is
        /// set in the given type.
        /// </summary>
        public override bool IsMenuTitle(MenuTypeA3300E type)
        {
            return type == 0 || type.HasFlag(MenuTypeA3300E.TopMenuMask);
        }
    }
}
