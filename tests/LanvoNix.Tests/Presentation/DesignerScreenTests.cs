using System.Windows.Forms;
using LanvoNix.Main.Biz;
using LanvoNix.View.Borderless;
using Xunit;

namespace LanvoNix.Tests.Presentation
{
    public class DesignerScreenTests
    {
        [Fact]
        public void ADesignerBuiltPopupShowsInItsPopupBox()
        {
            using (var box = new FormPopupBox { Ctrl = new PanelSetupConnectionV2(), StartPosition = FormStartPosition.CenterScreen })
            {
                box.Show();
                Application.DoEvents();
                Assert.True(box.Visible);
                Assert.Equal("Setup Port", box.Text);
                box.Close();
            }
        }
    }
}
