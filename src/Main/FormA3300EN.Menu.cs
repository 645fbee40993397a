using System.Linq;
using System.Windows.Forms;
using LanvoNix.Menu;
using LanvoNix.View.Borderless;

namespace LanvoNix.Main
{
    public partial class FormA3300EN
    {
        partial void InitializeMenu()
        {
            SetMenu(new MenuInitializerA3300EN());
            UseFavorites = true;
        }

        partial void ShowFavorites()
        {
            var panel = new PanelFavoriteA3300EN { ListInvisible = ViewListInvisible.Select(ToEnum).ToArray() };
            var frm = new FormPopupBox { Ctrl = panel, StartPosition = FormStartPosition.CenterParent };
            if (frm.ShowDialog() != DialogResult.Yes) return;
            ViewListInvisible = panel.ListInvisible.Select(ToUInt).ToList();
        }
    }
}
