using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View;
using LanvoNix.View.Handler;
using Xunit;

namespace LanvoNix.Tests.Glue
{
    public class WatchableSmartTests
    {
        public class Setup
        {
            [Section(SectionType.Main_Dip)] public ushort DipThreshold { get; set; }
            [Section(SectionType.Main_Dip)] public ushort DipHysteresis { get; set; }
            [Section(SectionType.Main_Swell)] public ushort SwellThreshold { get; set; }
            [Section(LanvoNix.Modbus.A2500.SectionType.Main_Itic)] public ushort IticMode { get; set; }
            public ushort Unmarked { get; set; }
        }

        public class SetupWatch : WatchableSmart<Setup, SectionType>
        {
            public XObject DipThreshold { get; set; }
            public XObject DipHysteresis { get; set; }
            public XObject SwellThreshold { get; set; }
            public XObject IticMode { get; set; }
            public XObject Unmarked { get; set; }
        }

        [Fact]
        public void FilterHoldsTheSectionsOfEditedSettingsOnly()
        {
            var watch = new SetupWatch();
            watch.ApplyChanges(new Setup { DipThreshold = 900, DipHysteresis = 10, SwellThreshold = 1100 });
            Assert.Empty(watch.GetFilter());

            watch.DipThreshold.Parameter = (ushort)800;
            watch.DipHysteresis.Parameter = (ushort)20;
            watch.IticMode.Parameter = (ushort)1;
            watch.Unmarked.Parameter = (ushort)1;

            // Two edits in one section give it once; another model's section and an unmarked
            // setting add nothing.
            Assert.Equal(new List<SectionType> { SectionType.Main_Dip }, watch.GetFilter());
        }

        [Fact]
        public void PositionsOrderItemByItemAndMatchByValue()
        {
            var sorted = new List<XIndex> { new[] { 2 }, new[] { 1, 3 }, (XIndex)1, new[] { 1, 0 } }.OrderBy(f => f).ToList();
            Assert.Equal(new List<XIndex> { (XIndex)1, new[] { 1, 0 }, new[] { 1, 3 }, new[] { 2 } }, sorted);
            Assert.Single(new List<XIndex> { new[] { 4, 5 }, new[] { 4, 5 } }.Distinct());
        }
    }
}
