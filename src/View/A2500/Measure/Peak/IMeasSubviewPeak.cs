/*
 * Defines A2500 peak measurement subviews. They join peak and plain identity, a collapsible state
 * with a change event, a connection flag, and peak data input; the summary variant can switch
 * layouts.
 */
using System;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;

namespace LanvoNix.View.A2500.Measure.Peak
{
    public interface IMeasSubviewPeak : IMeasStuffPeak, IMeasStuff
    {
        bool Shrinking { get; set; }
        bool IsConnected { get; }
        event EventHandler ShrinkingChanged;

        void Apply(StuffMeasPeak data);
    }

    public interface ISummarySubviewPeak : IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff
    {
        /// <summary>
        /// Inside the Peak namespace, InnerSummaryType resolves to the Peak version, which adds
        /// Maximum and Minimum.
        /// </summary>
        void AlterSummary(InnerSummaryType type);
    }
}
