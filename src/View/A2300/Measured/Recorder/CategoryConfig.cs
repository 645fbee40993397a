/*
 * Per-row state for the category grid: label, menu value, parent key, and title, hover and checked
 * flags.
 */
namespace LanvoNix.View.A2300.Measured.Recorder
{
    public class CategoryConfig<TMenu, TTitle>
    {
        public string Title { get; set; }
        public TMenu Menu { get; set; }
        public TTitle ParentMenu { get; set; }
        public bool IsTitle { get; set; }
        public bool IsOver { get; set; }
        public bool Checked { get; set; }
    }
}
