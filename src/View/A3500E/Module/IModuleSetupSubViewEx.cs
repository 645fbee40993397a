namespace LanvoNix.View.A3500E.Module
{
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A3700N;
    using LanvoNix.Modbus.A3500E;
    using LanvoNix.Modbus.A3500E.Module;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Compare module by ID and type
    /// </summary>
    sealed class ComparerModule : IEqualityComparer<IModuleSetupSubView>
    {
        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="x">The first object of type <see cref="IModuleSetupSubView"/> to compare.</param>
        /// <param name="y">The second object of type <see cref="IModuleSetupSubView"/> to compare.</param>
        /// <returns>true if the specified objects are equal; otherwise, false.</returns>
        public bool Equals(IModuleSetupSubView x, IModuleSetupSubView y)
        {
            // Two nulls are equal. Otherwise only ModuleID and ModuleType count, so two views with
            // the same pair are treated as the same module, even if their other state differs.
            if (x == null && y == null)
                return true;

            if (x == null || y == null)
                return false;

            if (x.ModuleID != y.ModuleID)
                return false;

            if (x.ModuleType != y.ModuleType)
                return false;

            return true;
        }

        /// <summary>
        /// Returns a hash code for the specified object.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> for which a hash code is to be returned.</param>
        /// <returns>A hash code for the specified object.</returns>
        public int GetHashCode(IModuleSetupSubView obj)
        {
            // Both fields that Equals compares are combined here, so equal views always hash
            // alike. For example, ID 1 gives (29*31+1)*31 = 27900, and the type's hash is then
            // added. obj must not be null. Overflow wraps in the default unchecked context.
            int hash = 29;
            hash = hash * 31 + obj.ModuleID.GetHashCode();
            hash = hash * 31 + obj.ModuleType.GetHashCode();
            return hash;
        }
    }

    /// <summary>
    /// 讓 <see cref="IModuleSetupSubView"/> 支援各式擴充方法
    /// </summary>
    public static class IModuleSetupSubViewEx
    {
        /// <summary>
        /// [工廠方法] 建立具體子視圖
        /// </summary>
        /// <param name="data">模組設定 registers</param>
        /// <param name="alias">加速鑰匙</param>
        internal static Control CreateControl(StuffModuleSetup data, DaldadexType alias)
        {
            // Each module type gets its own sub-view. Apply runs before returning, so the caller
            // receives a control already loaded with the registers and alias.
            switch (data.ModuleType)
            {
                case ModuleType.DIO:
                    ModuleSetupDIOSubView dioControl = new ModuleSetupDIOSubView();
                    dioControl.Apply(data, alias);
                    return dioControl;

                case ModuleType.DI:
                    ModuleSetupDISubView diControl = new ModuleSetupDISubView();
                    diControl.Apply(data, alias);
                    return diControl;

                case ModuleType.DO:
                    ModuleSetupDOSubView doControl = new ModuleSetupDOSubView();
                    doControl.Apply(data, alias);
                    return doControl;

                case ModuleType.AI:
                    ModuleSetupAISubView aiControl = new ModuleSetupAISubView();
                    aiControl.Apply(data, alias);
                    return aiControl;

                case ModuleType.AO:
                    ModuleSetupAOSubView aoControl = new ModuleSetupAOSubView();
                    aoControl.Apply(data, alias);
                    return aoControl;

                case ModuleType.A4D2:
                    ModuleSetupA4D2SubView a4d2Control = new ModuleSetupA4D2SubView();
                    a4d2Control.Apply(data, alias);
                    return a4d2Control;

                case ModuleType.A2D4:
                    ModuleSetupA2D4SubView a2d4Control = new ModuleSetupA2D4SubView();
                    a2d4Control.Apply(data, alias);
                    return a2d4Control;
                case ModuleType.DC:
                    ModuleSetupDCSubView dcControl = new ModuleSetupDCSubView();
                    dcControl.Apply(data, alias);
                    return dcControl;

                case ModuleType.RTD:
                    ModuleSetupRTDSubView rtdControl = new ModuleSetupRTDSubView();
                    rtdControl.Apply(data, alias);
                    return rtdControl;

                case ModuleType.ELD:
                    ModuleSetupELDSubView eldControl = new ModuleSetupELDSubView();
                    eldControl.Apply(data, alias);
                    return eldControl;

                // A type not listed here produces no view. Callers must handle null, and a new
                // ModuleType needs its own case.
                default:
                    return null;
            }
        }
    }
}
