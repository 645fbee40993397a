/*
 * Contract for an abbreviated A3700N measurement subview: identity, a collapsible state with
 * change event, data input and address binding.
 */
using System;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Abbr;
using LanvoNix.Modbus.A3700N.Module;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
    public interface IMeasSubviewAbbr : IMeasStuffAbbr, IMeasStuff
    {
        bool Shrinking { get; set; }
        event EventHandler ShrinkingChanged;

        void Apply(StuffMeasAbbr data);
        void Assign(string ipAddr);
    }
}
