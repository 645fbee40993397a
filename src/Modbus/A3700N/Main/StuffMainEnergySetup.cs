namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary>
    /// The energy counters of one line of the main unit, preset through the energy setup; the
    /// counters are those of the A2500 energy setup record (received and delivered active energy,
    /// reactive energy per quadrant, apparent energy).
    /// </summary>
    public class StuffMainEnergySetup
    {
        public long AcEnergyPRec { get; set; }
        public long AcEnergyPDel { get; set; }
        public long AcEnergyQ1 { get; set; }
        public long AcEnergyQ2 { get; set; }
        public long AcEnergyQ3 { get; set; }
        public long AcEnergyQ4 { get; set; }
        public long AcEnergyS { get; set; }
    }

    /// <summary>
    /// The energy counters of the three lines.
    /// </summary>
    public class StuffMainEnergySetupMerged
    {
        public StuffMainEnergySetup Line1 { get; set; }
        public StuffMainEnergySetup Line2 { get; set; }
        public StuffMainEnergySetup Line3 { get; set; }
    }
}
