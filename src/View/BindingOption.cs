/*
 * Holds per-column display settings: an optional alias, a display position of -1 until set, and
 * link and tooltip flags that start off.
 */
namespace LanvoNix.View
{
    public class BindingOption
    {
        public BindingOption()
        {
            this.UseLink = false;
            this.Alias = null;
            this.DisplayIndex = -1;
            this.UseTooltip = false;
        }

        public int DisplayIndex { get; set; }

        public string Alias { get; set; }

        public bool UseLink { get; set; }

        public bool UseTooltip { get; set; }
    }
}
