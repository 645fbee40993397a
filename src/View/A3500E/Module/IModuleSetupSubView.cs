/*
 * Contract for a module setup sub-view: it receives a StuffModuleSetup together with a
 * DaldadexType through Apply and exposes LastConfig.
 */
using System.Collections.Generic;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3500E.Module
{
    public interface IModuleSetupSubView
    {
        ushort ModuleID { get; set; }
        ModuleType ModuleType { get; }
        bool Visible { get; set; }
        StuffModuleSetup LastConfig { get; }

        void Apply(StuffModuleSetup src, DaldadexType alias);
        void ShowCloseButton(bool isVisible);
        /// <summary>
        /// Builds a list of XChangesCore entries from setup data and parse providers.
        /// </summary>
        List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider);
    }
}
