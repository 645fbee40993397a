/*
 * Defines A3700N measurement subviews. Identity is module ID and type. Data is applied together
 * with a DaldadexType alias, and subviews are bound to an address. The summary variant can switch
 * between phase and line-to-line layouts.
 */
using System;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;

namespace LanvoNix.View.A3700N.Measure
{
    public interface IMeasStuff
    {
        ushort ModuleID { get; }
        ModuleType ModuleType { get; }
    }

    public interface IMeasSubview : IMeasStuff
    {
        bool Shrinking { get; set; }
        event EventHandler ShrinkingChanged;

        /// <summary>
        /// The alias is passed with every data update instead of being stored on the view.
        /// </summary>
        void Apply(StuffMeas data, DaldadexType alias);
        void Assign(string ipAddr);
    }

    public interface ISummarySubview : IMeasSubview, IMeasStuff
    {
        void AlterSummary(InnerSummaryType type);
    }
}
