using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Menu;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using Xunit;

namespace LanvoNix.Tests.A3300
{
    public class A3300FavoritesTests
    {
        [Fact]
        public void FavouritesListTheEntriesOfTheLevelAndReturnTheUncheckedOnes()
        {
            try
            {
                UserAuthority.SetLevel(AuthorityLevel.Administrator);
                var panel = new PanelFavoriteA3300EN { ListInvisible = new[] { MenuTypeA3300EN.SystemControl } };
                using (var popup = new FormPopupBox { Ctrl = panel })
                {
                    popup.Show();
                    var grid = (DataGridView)typeof(PanelFavoriteA3300EN).GetField("dvView1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                    var titles = grid.Rows.Cast<DataGridViewRow>().Select(f => (string)f.Cells[2].Value).ToList();
                    Assert.Contains("System Control", titles);
                    Assert.DoesNotContain("DSP Test", titles);

                    typeof(PanelFavoriteA3300EN).GetMethod("btnYes_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { null, EventArgs.Empty });
                    Assert.Equal(new[] { MenuTypeA3300EN.SystemControl }, panel.ListInvisible);
                }
            }
            finally
            {
                UserAuthority.SetLevel(AuthorityLevel.Zero);
            }
        }
    }
}
