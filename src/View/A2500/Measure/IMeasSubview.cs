/*
 * Defines A2500 measurement subviews. IMeasStuff identifies a module by ID, type and voltage.
 * IMeasSubview adds a collapsible state with a change event and takes measurement data.
 * ISummarySubview also lets the summary layout be switched.
 */
using System;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
    public interface IMeasStuff
    {
        ushort ModuleID { get; }
        MeasModuleType ModuleType { get; }
        VoltageType ModuleVoltage { get; }
    }

    public interface IMeasSubview : IMeasStuff
    {
        bool Shrinking { get; set; }
        event EventHandler ShrinkingChanged;

        void Apply(StuffMeas data);
    }

    /// <summary>
    /// AlterSummary takes this namespace's InnerSummaryType, not the Peak one.
    /// </summary>
    public interface ISummarySubview : IMeasSubview, IMeasStuff
    {
        void AlterSummary(InnerSummaryType type);
    }
}
