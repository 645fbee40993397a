/*
 * Record for the DCM measurement setup that BizUnitDcmMeasurementSetup decodes and encodes, with
 * identity fields kept apart from the six measured settings.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    public class StuffUnitDcmMeasurementSetup : IStuff, IAddress
    {
        /// <summary>
        /// IPAddress, the ratings and Model are XmlIgnore, so only ModuleID and the measured
        /// settings go to XML.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string IPAddress { get; set; }

        [XmlIgnore, Browsable(false)]
        public ushort RatingVoltage { get; set; }

        [XmlIgnore, Browsable(false)]
        public ushort RatingCurrent { get; set; }

        [XmlIgnore]
        public string Model { get; set; }

        public ushort ModuleID { get; set; }

        /// <summary>
        /// The six properties tagged ModuleDcm_Measure are exactly the words
        /// BizUnitDcmMeasurementSetup maps, positions 0 to 5 in declaration order.
        /// </summary>
        [Section(SectionType.ModuleDcm_Measure)]
        public ushort VoltageRef { get; set; }
        [Section(SectionType.ModuleDcm_Measure)]
        public ModuleDcmPolarity VoltagePolarity { get; set; }
        [Section(SectionType.ModuleDcm_Measure)]
        public ushort VoltageMinMeasure { get; set; }
        [Section(SectionType.ModuleDcm_Measure)]
        public ushort CurrentRated { get; set; }
        [Section(SectionType.ModuleDcm_Measure)]
        public ModuleDcmPolarity LoadDirection { get; set; }
        [Section(SectionType.ModuleDcm_Measure)]
        public ushort CurrentMinMeasure { get; set; }
    }
}
