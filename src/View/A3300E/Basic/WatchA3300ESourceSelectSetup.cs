using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The fields of StuffA3300ESourceSelectSetup, named and ordered for the backup comparison.
    /// </summary>
    public class WatchA3300ESourceSelectSetup : Watchable<StuffA3300ESourceSelectSetup>
    {
        public XObject VoltageSequence { get; set; }
        public XObject CurrentSequence { get; set; }
        public XObject VoltageDirection { get; set; }
        public XObject CurrentDirection { get; set; }

        public WatchA3300ESourceSelectSetup()
        {
            VoltageSequence.Alias = "Voltage Sequence";
            VoltageSequence.DisplayIndex = 1;
            CurrentSequence.Alias = "Current Sequence";
            CurrentSequence.DisplayIndex = 2;
            VoltageDirection.Alias = "Voltage Direction";
            VoltageDirection.DisplayIndex = 3;
            CurrentDirection.Alias = "Current Direction";
            CurrentDirection.DisplayIndex = 4;
        }
    }
}
