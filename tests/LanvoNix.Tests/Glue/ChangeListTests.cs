using System.Collections.Generic;
using System.Linq;
using LanvoNix.View;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using Xunit;

namespace LanvoNix.Tests.Glue
{
    public class ChangeListTests
    {
        public class Setup
        {
            public ushort Threshold { get; set; }
            public ushort Delay { get; set; }
            public string Mac { get; set; }
        }

        public class SetupWatch : Watchable<Setup>
        {
            [Watch("Threshold [%]", Order = 1)] public XObject Threshold { get; set; }
            public XObject Delay { get; set; }
            public XObject Mac { get; set; }

            public SetupWatch()
            {
                Mac.DisplayOnly = true;
            }
        }

        [Fact]
        public void EditedSettingsAreListedWithDeviceValueAsPrevious()
        {
            var watch = new SetupWatch();
            watch.ApplyChanges(new Setup { Threshold = 90, Delay = 5, Mac = "00:11" });
            watch.Threshold.Parameter = (ushort)80;
            watch.Mac.Parameter = "00:22";

            var device = new Setup { Threshold = 90, Delay = 5, Mac = "00:11" };
            var changes = watch.GetChangesFrom(new[] { device }, null).ToList();

            // Delay is unchanged and Mac is display-only, so only the threshold is listed, under
            // its Watch caption.
            XChangesCore change = Assert.Single(changes);
            Assert.Equal("Threshold [%]", change.Name);
            Assert.Equal((ushort)90, change.Prev);
            Assert.Equal((ushort)80, change.Curr);

            // Against another device whose delay differs, the delay shows up too.
            Assert.Equal(2, watch.GetChangesFrom(new[] { new Setup { Threshold = 90, Delay = 7 } }, null).Count());
        }
    }
}
