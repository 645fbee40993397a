namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Super capacitors of a motor unit, of its power module (P) and its inverter/voltage module
    /// (INV): capacity and operating time, initial and latest, each with the time it was set
    /// (seconds since 1970, UTC).
    /// </summary>
    public class StuffUnitSupercapData : IStuff
    {
        public ushort SubunitID { get; set; }
        public ModuleTypeP ModuleTypeP { get; set; }
        public float OperTimeInitP { get; set; }
        public float OperTimeLateP { get; set; }
        public uint OperTimeInitP_Time { get; set; }
        public uint OperTimeLateP_Time { get; set; }
        public float ValueInitP { get; set; }
        public float ValueLateP { get; set; }
        public uint ValueInitP_Time { get; set; }
        public uint ValueLateP_Time { get; set; }
        public ModuleTypeINV ModuleTypeINV { get; set; }
        public float OperTimeInitINV { get; set; }
        public float OperTimeLateINV { get; set; }
        public uint OperTimeInitINV_Time { get; set; }
        public uint OperTimeLateINV_Time { get; set; }
        public float ValueInitINV { get; set; }
        public float ValueLateINV { get; set; }
        public uint ValueInitINV_Time { get; set; }
        public uint ValueLateINV_Time { get; set; }
    }
}
