/*
 * Supplies a border colour, a tag string and a title formatter shared by the module views.
 */
using System.Drawing;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3500E.Module
{
    public static class _ConstantsModule
    {
        public static readonly Color Boarder = Color.FromArgb(213, 222, 235);

        public const string TagShowHideAll = "mtester.ShowHideAll";

        /// <summary>
        /// For example, ModuleID 3 on A3500E with type DI gives "[03] Accura A3500-DI". Any other
        /// alias leaves the alias empty, giving "[03] Accura -DI". A null setup returns null.
        /// </summary>
        public static string GetTitle(StuffModuleSetup setup, DaldadexType Alias)
        {
            if (setup == null)
                return null;

            string alias = string.Empty;

            switch (Alias)
            {
                case DaldadexType.A3500E: alias = "A3500"; break;
                case DaldadexType.A3700N: alias = "A3700"; break;
            }

            return string.Format("[{0:D2}] Accura {1}-{2}",
                            setup.ModuleID, alias, setup.ModuleType);
        }
    }
}
