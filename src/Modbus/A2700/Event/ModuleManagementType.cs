namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// Invalid is 0, and the events are 1 to 6.
    /// </summary>
    public enum ModuleManagementType : ushort
    {
        Invalid = 0,
        StoringModuleConnection = 1, // [Storing module connections]
        ClearingModuleConnection = 2, // [Clearing all module connections]
        MissingModule = 3, // [Missing module]
        ReconnectedModule = 4, // [Reconnected module]
        AddedNewModule = 5, // [Added new module]
        ModuleIDConflict = 6, // [Module ID conflict]
    }
}
