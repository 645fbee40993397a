/*
 * Turns FaultTestSelection values into display labels and decodes the info block that carries the
 * measurement index and the selected fault test.
 */
namespace LanvoNix.Modbus.A3700N.Measure.Abbr
{
    public static class FaultTestSelectionEx
    {
        /// <summary>
        /// Named values get fixed labels, with a space before module and port numbers. Any other
        /// value is formatted with its enum text inside single quotes, so an undefined value of 42
        /// shows as '42'.
        /// </summary>
        public static string ToDisplayString(this FaultTestSelection it)
        {
            switch (it)
            {
                case FaultTestSelection.Off: return "Off";
                case FaultTestSelection.Measured: return "Measured";
                case FaultTestSelection.Module1: return "Module 1";
                case FaultTestSelection.Module2: return "Module 2";
                case FaultTestSelection.Module3: return "Module 3";
                case FaultTestSelection.Ethernet1: return "Ethernet 1";
                case FaultTestSelection.Ethernet2: return "Ethernet 2";
                case FaultTestSelection.Loop: return "Loop";
                case FaultTestSelection.NTP: return "NTP";
                case FaultTestSelection.Heartbeat: return "Heartbeat";
                case FaultTestSelection.Module4: return "Module 4";
                default: return string.Format("'{0}'", it);
            }
        }
    }

    public class StuffMeasAbbrInfo
    {
        public FaultTestSelection FaultTest { get; set; }
        public ushort MeasurementIndex { get; set; }

        /// <summary>
        /// Returns null for a null buffer. Word 0 becomes the measurement index and word 2 the
        /// fault test, and word 1 is not read. The cast does not check the number, so an undefined
        /// value passes through unchanged.
        /// </summary>
        public static StuffMeasAbbrInfo MakeStuff(ushort[] buffer)
        {
            if (buffer == null)
                return null;

            var stuff = new StuffMeasAbbrInfo();
            {
                stuff.MeasurementIndex = buffer[0];
                stuff.FaultTest = (FaultTestSelection)buffer[2];
            }
            return stuff;
        }
    }
}
