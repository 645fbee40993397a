/*
 * Contract for an A3700 module control view. Callbacks are assigned through settable Action
 * properties, and RefreshData takes control data plus a flag saying whether to report changes.
 */
using System;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Ctrl;

namespace LanvoNix.View.A3700.Module.Ctrl
{
    public interface IModuleCtrl
    {
        ModuleTypeInfo ModuleType { get; }
        ushort ModuleID { get; set; }

        Action<CtrlModule> ApplyModuleData { get; set; }
        /// <summary>
        /// The callback gets the module ID, the module type and a bool.
        /// </summary>
        Action<ushort, ModuleTypeInfo, bool> RefreshModuleData { get; set; }

        void RefreshData(CtrlModule data, bool changedReport);
    }
}
