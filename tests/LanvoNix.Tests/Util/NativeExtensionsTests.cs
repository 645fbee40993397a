using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Native;
using Xunit;

namespace LanvoNix.Tests.Util
{
    public class NativeExtensionsTests
    {
        [Fact]
        public void MinMaxStateFollowsTheWindowState()
        {
            using (var form = new Form())
            {
                Assert.Equal(FormWindowState.Normal, form.GetMinMaxState());
                form.WindowState = FormWindowState.Minimized;
                Assert.Equal(FormWindowState.Minimized, form.GetMinMaxState());
                form.WindowState = FormWindowState.Maximized;
                Assert.Equal(FormWindowState.Maximized, form.GetMinMaxState());
            }
        }

        [Fact]
        public void WindowRegionIsSetToTheRectangle()
        {
            using (var form = new Form { Size = new Size(300, 200) })
            using (var g = form.CreateGraphics())
            {
                NativeExtensions.SetWindowRegion(form.Handle, 0, 0, 120, 80);
                Assert.Equal(new RectangleF(0, 0, 120, 80), form.Region.GetBounds(g));
            }
        }
    }
}
