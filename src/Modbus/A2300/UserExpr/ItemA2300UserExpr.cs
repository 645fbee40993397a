using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.UserExpr
{
    public class ItemA2300UserExpr
    {
        public ushort Index { get; set; }
        public UserExprDataType DataType { get; set; }
        [XmlIgnore]
        public UserExprFlowType FlowType { get; set; }
        public ushort GWModuleID { get; set; }
        public ushort UniqueNumber { get; set; }
        [XmlIgnore]
        public UserExprScaleType ScaleIntegrate { get; set; }
        public UserExprVolumeType VolumeIntegrate { get; set; }
        [XmlIgnore]
        public UserExprScaleType ScaleGather { get; set; }
        public UserExprVolumeType VolumeGather { get; set; }
        public UserExpressionType ExpressionType { get; set; }
        public byte Version { get; set; }
        public EnableState Validity { get; set; }
        public byte[] BytesDescription { get; set; }
        public byte[] BytesFinalScale { get; set; }
        public byte[] BytesExpression { get; set; }

        // The flow and scale enums name no members, which XmlSerializer refuses, so a backup file
        // holds their register values under the same element names.
        [Browsable(false), XmlElement("FlowType")]
        public ushort FlowTypeValue { get { return (ushort)FlowType; } set { FlowType = (UserExprFlowType)value; } }
        [Browsable(false), XmlElement("ScaleIntegrate")]
        public ushort ScaleIntegrateValue { get { return (ushort)ScaleIntegrate; } set { ScaleIntegrate = (UserExprScaleType)value; } }
        [Browsable(false), XmlElement("ScaleGather")]
        public ushort ScaleGatherValue { get { return (ushort)ScaleGather; } set { ScaleGather = (UserExprScaleType)value; } }
    }
}
