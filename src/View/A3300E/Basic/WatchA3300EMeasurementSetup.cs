using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The fields of StuffA3300EMeasurementSetup, named and ordered for the backup comparison.
    /// </summary>
    public class WatchA3300EMeasurementSetup : Watchable<StuffA3300EMeasurementSetup>
    {
        public XObject WiringMode { get; set; }
        public XObject PtPrimary { get; set; }
        public XObject PtSecondary { get; set; }
        public XObject CtPrimary { get; set; }
        public XObject CtSecondary { get; set; }
        public XObject NominalFrequency { get; set; }

        public WatchA3300EMeasurementSetup()
        {
            WiringMode.Alias = "Wiring Mode";
            WiringMode.DisplayIndex = 1;
            PtPrimary.Alias = "PT Primary";
            PtPrimary.DisplayIndex = 2;
            PtSecondary.Alias = "PT Secondary";
            PtSecondary.DisplayIndex = 3;
            CtPrimary.Alias = "CT Primary";
            CtPrimary.DisplayIndex = 4;
            CtSecondary.Alias = "CT Secondary";
            CtSecondary.DisplayIndex = 5;
            NominalFrequency.Alias = "Nominal Frequency";
            NominalFrequency.DisplayIndex = 6;
        }
    }
}
