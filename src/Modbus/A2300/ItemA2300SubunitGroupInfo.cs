namespace LanvoNix.Modbus.A2300
{
    public class ItemA2300SubunitGroupInfo
    {
        public uint UnitIDPhaseC { get; set; }
        public uint UnitIDPhaseA { get; set; }
        public ushort GroupID { get; set; }
        public GroupEnableType Enabled { get; set; }
        public uint UnitIDPhaseB { get; set; }
    }
}
