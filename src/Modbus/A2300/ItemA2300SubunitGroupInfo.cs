namespace LanvoNix.Modbus.A2300
{
    public class ItemA2300SubunitGroupInfo
    {
        /// <summary>
        /// The meter the row belongs to; not saved with the row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string IPAddress { get; set; }
        public uint UnitIDPhaseC { get; set; }
        public uint UnitIDPhaseA { get; set; }
        public ushort GroupID { get; set; }
        public GroupEnableType Enabled { get; set; }
        public uint UnitIDPhaseB { get; set; }
    }
}
