/*
 * Contracts for A3700N module setup subviews. A subview has an ID, type, visibility and its last
 * applied setup, takes new setup data, and works out changes between stored and given data using
 * the supplied parsers.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Module
{
    public interface IModuleSetupStuff
    {
        ushort ModuleID { get; }
        ModuleType ModuleType { get; }
    }

    public interface IModuleSetupSubView
    {
        ushort ModuleID { get; set; }
        ModuleType ModuleType { get; }
        bool Visible { get; set; }
        StuffModuleSetup LastConfig { get; }

        void Apply(StuffModuleSetup src);
        void ShowCloseButton(bool isVisible);
        /// <summary>
        /// The parsers are used to format values when the change list for the given data is built.
        /// </summary>
        List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider);
    }
}
