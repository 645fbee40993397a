/*
 * Contract for an A3700 module setup view with settable apply and refresh callbacks and a data
 * refresh method.
 */
using System;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Setup;

namespace LanvoNix.View.A3700.Module.Setup
{
    public interface IModuleSetup
    {
        ModuleTypeInfo ModuleType { get; }
        ushort ModuleID { get; set; }

        Action<SetupModule> ApplyModuleData { get; set; }
        /// <summary>
        /// The callback has the same shape as in IModuleCtrl: module ID, type and a bool.
        /// </summary>
        Action<ushort, ModuleTypeInfo, bool> RefreshModuleData { get; set; }

        void RefreshData(SetupModule data);
    }
}
