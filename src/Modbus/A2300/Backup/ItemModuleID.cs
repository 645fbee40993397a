namespace LanvoNix.Modbus.A2300.Backup
{
    public class ItemModuleID
    {
        public ushort SubunitID { get; set; }
        public ManagedSubunitType SubunitType { get; set; }
    }
}
