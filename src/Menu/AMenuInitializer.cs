using System.Collections.Generic;
using LanvoNix.Modbus;

namespace LanvoNix.Menu
{
    public abstract class AMenuInitializer<TType, TConfig> : IMenuInitializer<TType, TConfig> where TConfig : AMenuConfig<TType>
    {
        public abstract int MenuHeight { get; }

        public abstract bool UseAuthorityColor { get; }

        public abstract DaldadexType MapType { get; }

        public abstract List<TConfig> GetListMenu();

        public abstract bool IsMenuTitle(TType type);
    }
}
