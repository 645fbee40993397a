/*
 * Four sealed initializers each bind a menu type enum and its config class to AMenuInitializer.
 * Each one gives a row height of 22, turns on the authority color and returns its own
 * DaldadexType. GetListMenu copies the config class's static iterator into a new List on every
 * call. IsMenuTitle decides which entries are title rows.
 */
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;

namespace LanvoNix.Menu
{
    public sealed class MenuInitializerA2700H : AMenuInitializer<MenuTypeA2700, MenuConfigA2700>
    {
        #region From IMenuInitializer<TType, TConfig>
        /// <summary>
        /// All four initializers use the same row height of 22.
        /// </summary>
        public override int MenuHeight { get { return 22; } }

        public override bool UseAuthorityColor { get { return true; } }

        public override DaldadexType MapType { get { return DaldadexType.A2700; } }
        /// <summary>
        /// The list comes from GetA2700Menu_Hull, not from a method named after the A2700 model
        /// alone.
        /// </summary>
        public override List<MenuConfigA2700> GetListMenu() => MenuConfigA2700.GetA2700Menu_Hull().ToList();

        public override bool IsMenuTitle(MenuTypeA2700 type)
        {
            // A value counts as a title when it is zero or has every TopMenuMask bit set. A value
            // with only some of the mask bits is a screen.
            return (type == 0 || ((type & MenuTypeA2700.TopMenuMask) == MenuTypeA2700.TopMenuMask));
        }
        #endregion
    }

    public sealed class MenuInitializerA3300EN : AMenuInitializer<MenuTypeA3300EN, MenuConfigA3300EN>
    {
        #region From IMenuInitializer<TType, TConfig>
        public override int MenuHeight { get { return 22; } }

        public override bool UseAuthorityColor { get { return true; } }

        public override DaldadexType MapType { get { return DaldadexType.A3300EN; } }

        /// <summary>
        /// Each call re-runs GetA3300ENMenu, so every list holds new config objects.
        /// </summary>
        public override List<MenuConfigA3300EN> GetListMenu() => MenuConfigA3300EN.GetA3300ENMenu().ToList();
        public override bool IsMenuTitle(MenuTypeA3300EN type)
        {
            // The title rows in GetA3300ENMenu are recognised only if their enum values carry all
            // TopMenuMask bits.
            return (type == 0 || ((type & MenuTypeA3300EN.TopMenuMask) == MenuTypeA3300EN.TopMenuMask));
        }
        #endregion
    }

    public sealed class MenuInitializerA3500E : AMenuInitializer<MenuTypeA3500E, MenuConfigA3500E>
    {
        #region From IMenuInitializer<TType, TConfig>
        public override int MenuHeight { get { return 22; } }

        public override bool UseAuthorityColor { get { return true; } }

        public override DaldadexType MapType { get { return DaldadexType.A3500E; } }

        public override List<MenuConfigA3500E> GetListMenu() => MenuConfigA3500E.GetA3500Menu().ToList();

        public override bool IsMenuTitle(MenuTypeA3500E type)
        {
            // This check and the A3700N one use a mask named TopMask instead of TopMenuMask.
            return (type == 0 || ((type & MenuTypeA3500E.TopMask) == MenuTypeA3500E.TopMask));
        }
        #endregion
    }

    public sealed class MenuInitializerA3700N : AMenuInitializer<MenuTypeA3700N, MenuConfigA3700N>
    {
        #region From IMenuInitializer<TType, TConfig>
        public override int MenuHeight { get { return 22; } }

        public override bool UseAuthorityColor { get { return true; } }

        public override DaldadexType MapType { get { return DaldadexType.A3700N; } }

        public override List<MenuConfigA3700N> GetListMenu() => MenuConfigA3700N.GetA3700NMenu().ToList();

        public override bool IsMenuTitle(MenuTypeA3700N type)
        {
            return (type == 0 || ((type & MenuTypeA3700N.TopMask) == MenuTypeA3700N.TopMask));
        }
        #endregion
    }
}
