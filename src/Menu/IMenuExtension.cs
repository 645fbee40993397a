using System.Collections.Generic;

namespace LanvoNix.Menu
{
    /// <summary>
    /// Implemented by a plug-in DLL beside the executable: the entries it adds to a model's menu.
    /// </summary>
    public interface IMenuExtension<TType, TConfig> where TConfig : AMenuConfig<TType>
    {
        List<MenuLocation<TType, TConfig>> GetMenuLocations();
    }
}
