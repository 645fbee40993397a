using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    public static class IMenuDataEx
    {
        /// <summary>
        /// Focuses the button of the panel whose Tag is the current value, so the popup opens on
        /// it.
        /// </summary>
        public static void SelectButton<T>(this IMenuData<T> it, Panel panel)
        {
            var button = panel.Controls.OfType<Control>().FirstOrDefault(f => Equals(f.Tag, it.Value));
            if (button != null)
                button.Select();
        }

        /// <summary>
        /// Enables only the buttons whose Tag is in Allowed (all of them when Allowed is null), then
        /// focuses the current value's button.
        /// </summary>
        public static void SelectButtonAllowed<T>(this IMenuDataAllowed<T> it, Panel panel)
        {
            foreach (var button in panel.Controls.OfType<Control>().Where(f => f.Tag is T))
                button.Enabled = it.Allowed == null || it.Allowed.Contains((T)button.Tag);

            it.SelectButton(panel);
        }
    }
}
