using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    /// <summary>
    /// One threshold event of a TEMPV2 module (a sensor or the module temperature). Four
    /// registers: function, threshold (tenths of a degree in the module's unit), delay and DO
    /// trigger.
    /// </summary>
    public class ConfigTEMPV2EventThr
    {
        [XmlIgnore]
        public string IPAddress { get; set; }
        [XmlAttribute]
        public ushort SubunitID { get; set; }
        [XmlAttribute]
        public SelectionTEMPV2 TsenID { get; set; }
        [XmlAttribute]
        public TempUnit TempUnitType { get; set; }
        [XmlAttribute]
        public EnableState Function { get; set; }
        [XmlAttribute]
        public short Threshold { get; set; }
        [XmlAttribute]
        public ushort TimeDelay { get; set; }
        [XmlAttribute]
        public EnableState DOTrigger { get; set; }

        public static ConfigTEMPV2EventThr From(SelectionTEMPV2 tsenID, TempUnit unit, ushort[] buffer, int offset)
        {
            return new ConfigTEMPV2EventThr()
            {
                TsenID = tsenID,
                TempUnitType = unit,
                Function = (EnableState)buffer[offset],
                Threshold = (short)buffer[offset + 1],
                TimeDelay = buffer[offset + 2],
                DOTrigger = (EnableState)buffer[offset + 3],
            };
        }

        public static void Write(ConfigTEMPV2EventThr data, ushort[] buffer, int offset)
        {
            buffer[offset] = (ushort)data.Function;
            buffer[offset + 1] = (ushort)data.Threshold;
            buffer[offset + 2] = data.TimeDelay;
            buffer[offset + 3] = (ushort)data.DOTrigger;
        }
    }
}
