/*
 * Defines A3700N peak measurement subviews. They take peak data with an alias and are bound to an
 * address; the summary variant switches layouts.
 */
using System;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Peak;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public interface IMeasSubviewPeak : IMeasStuffPeak, IMeasStuff
    {
        bool Shrinking { get; set; }
        event EventHandler ShrinkingChanged;

        void Apply(StuffMeasPeak data, DaldadexType alias);
        void Assign(string ipAddr);
    }

    public interface ISummarySubviewPeak : IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// InnerSummaryType here resolves to the Peak version with Maximum and Minimum.
        /// </summary>
        void AlterSummary(InnerSummaryType type);
    }
}
