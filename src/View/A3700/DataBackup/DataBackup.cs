using System.Collections.Generic;
using System.Xml.Serialization;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Module.Setup;

namespace LanvoNix.View.A3700.DataBackup
{
    /// <summary>
    /// The backup of one device: its address and the sections chosen (a null section was not
    /// backed up, or is left out of a restore).
    /// </summary>
    public class DataBackup
    {
        public string IPAddress { get; set; }
        public byte[] IPAddressBytes { get; set; }

        [XmlIgnore]
        public List<DataError> Errors { get; set; }

        public StuffSetupSection Measurement { get; set; }
        public StuffSetupSection EnergyLevel { get; set; }
        public StuffSourceSelectSetup Phase { get; set; }
        public StuffSetupSection Aggregation { get; set; }
        public StuffSetupSection Ethernet { get; set; }
        public StuffSetupSection Serial { get; set; }
        public StuffSetupSection Ntp { get; set; }
        public StuffSetupSection Rstp { get; set; }
        public StuffSetupSection SummerTime { get; set; }
        public StuffSetupSection UserInterface { get; set; }
        public StuffSetupSection General { get; set; }
        public StuffUserAreaConfig UserArea { get; set; }
        public StuffSetupSection LED { get; set; }
        public StuffSetupSection DipSwell { get; set; }
        public StuffSetupSection Event { get; set; }
        public List<SetupModule> Module { get; set; }
    }
}
