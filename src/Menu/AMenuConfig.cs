using System;

namespace LanvoNix.Menu
{
    /// <summary>
    /// One row of a side menu: a title row when Control is null, otherwise the screen type the row
    /// opens.
    /// </summary>
    public abstract class AMenuConfig<TType>
    {
        public string Title { get; set; }

        public Type Control { get; set; }

        public TType Menu { get; set; }

        public MenuOption Options { get; set; }

        public bool IsCollapsed { get; set; }

        public TType ParentMenu { get; set; }

        public bool IsFavorite { get; set; }
    }
}
