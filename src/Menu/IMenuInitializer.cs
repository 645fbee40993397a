using System.Collections.Generic;
using LanvoNix.Modbus;

namespace LanvoNix.Menu
{
    /// <summary>
    /// Gives a model window its menu list and how to draw it.
    /// </summary>
    public interface IMenuInitializer<TType, TConfig> where TConfig : AMenuConfig<TType>
    {
        int MenuHeight { get; }

        bool UseAuthorityColor { get; }

        DaldadexType MapType { get; }

        List<TConfig> GetListMenu();

        bool IsMenuTitle(TType type);
    }
}
