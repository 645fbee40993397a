namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Energy presets of a motor unit (Wh, VARh received and delivered, VAh), in units of
    /// 10^-3.
    /// </summary>
    public class StuffUnitEnergySetup : IStuff
    {
        public ushort SubunitID { get; set; }
        public long WhReceived { get; set; }
        public long WhDelivered { get; set; }
        public long VARhReceived { get; set; }
        public long VARhDelivered { get; set; }
        public long VAh { get; set; }
    }
}
