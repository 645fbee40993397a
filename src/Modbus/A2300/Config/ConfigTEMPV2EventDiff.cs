using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    /// <summary>
    /// The difference event of a TEMPV2 module: the two compared selections, then the same
    /// fields as a threshold event. Six registers.
    /// </summary>
    public class ConfigTEMPV2EventDiff
    {
        [XmlIgnore]
        public string IPAddress { get; set; }
        [XmlAttribute]
        public ushort SubunitID { get; set; }
        [XmlAttribute]
        public TempUnit TempUnitType { get; set; }
        [XmlAttribute]
        public EnableState Function { get; set; }
        [XmlAttribute]
        public SelectionTEMPV2 TsenIDSelectA { get; set; }
        [XmlAttribute]
        public SelectionTEMPV2 TsenIDSelectB { get; set; }
        [XmlAttribute]
        public short Threshold { get; set; }
        [XmlAttribute]
        public ushort TimeDelay { get; set; }
        [XmlAttribute]
        public EnableState DOTrigger { get; set; }

        public static ConfigTEMPV2EventDiff From(TempUnit unit, ushort[] buffer, int offset)
        {
            return new ConfigTEMPV2EventDiff()
            {
                TempUnitType = unit,
                Function = (EnableState)buffer[offset],
                TsenIDSelectA = (SelectionTEMPV2)buffer[offset + 1],
                TsenIDSelectB = (SelectionTEMPV2)buffer[offset + 2],
                Threshold = (short)buffer[offset + 3],
                TimeDelay = buffer[offset + 4],
                DOTrigger = (EnableState)buffer[offset + 5],
            };
        }

        public static void Write(ConfigTEMPV2EventDiff data, ushort[] buffer, int offset)
        {
            buffer[offset] = (ushort)data.Function;
            buffer[offset + 1] = (ushort)data.TsenIDSelectA;
            buffer[offset + 2] = (ushort)data.TsenIDSelectB;
            buffer[offset + 3] = (ushort)data.Threshold;
            buffer[offset + 4] = data.TimeDelay;
            buffer[offset + 5] = (ushort)data.DOTrigger;
        }
    }
}
