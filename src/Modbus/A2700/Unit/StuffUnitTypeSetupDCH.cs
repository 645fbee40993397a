namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Type setup of a unit's A2750DCH display module.
    /// </summary>
    public class StuffUnitTypeSetupDCH : IStuff
    {
        public ushort SubunitID { get; set; }
        public ModuleTypeDCH ModuleType { get; set; }
    }
}
