using System.Drawing;
using LanvoNix.Presentation;
using Xunit;

namespace LanvoNix.Tests.Presentation
{
    public class PresentationRulesTests
    {
        [Fact]
        public void BlendWithMixesThePercentOfTheSecondColourAndLightenMovesTowardsWhite()
        {
            var blended = Color.FromArgb(255, 0, 100, 200).BlendWith(Color.FromArgb(255, 100, 200, 0), 30);
            Assert.Equal(Color.FromArgb(255, 30, 130, 140).ToArgb(), blended.ToArgb());
            Assert.Equal(Color.FromArgb(0, 100, 200).ToArgb(), HSVColorEx.BlendWith(Color.Red, Color.FromArgb(0, 100, 200), 100).ToArgb());
            Assert.Equal(Color.FromArgb(128, 191, 255).ToArgb(), Color.FromArgb(0, 127, 255).Lighten(50).ToArgb());
        }

        [Fact]
        public void QuintupleCellsShareTheWidthAfterTheHeaderAndSplitLeavesOnePixelGaps()
        {
            var cells = UserLabelQuintuple.GetCellBounds(new Rectangle(0, 0, 310, 20), 106, 4, true);
            Assert.Equal(new Rectangle(0, 0, 105, 20), cells[0]);
            Assert.Equal(new Rectangle(106, 0, 50, 20), cells[1]);
            Assert.Equal(new Rectangle(157, 0, 50, 20), cells[2]);
            Assert.Equal(new Rectangle(259, 0, 51, 20), cells[4]);

            var whole = UserLabelQuintuple.GetCellBounds(new Rectangle(0, 0, 310, 20), 0, 2, false);
            Assert.Equal(0, whole[0].Width);
            Assert.Equal(new Rectangle(0, 0, 155, 20), whole[1]);
            Assert.Equal(new Rectangle(155, 0, 155, 20), whole[2]);
        }

        [Theory]
        [InlineData(1234567f, 0, false, 1e6, "M")]
        [InlineData(999.5f, 0, false, 1.0, "")]
        [InlineData(12f, 3, false, 1e3, "k")]
        [InlineData(0.25f, 0, true, 1e-3, "m")]
        [InlineData(0.25f, 0, false, 1.0, "")]
        public void MakeMetricPrefixPicksThePrefixThatKeepsTheScaledValueBelowAThousand(float value, int factor, bool useMilli, double modifier, string prefix)
        {
            value.MakeMetricPrefix(factor, useMilli, out var actualModifier, out var actualPrefix);
            Assert.Equal(modifier, actualModifier);
            Assert.Equal(prefix, actualPrefix);
        }
    }
}
