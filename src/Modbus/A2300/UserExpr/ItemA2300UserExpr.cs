namespace LanvoNix.Modbus.A2300.UserExpr
{
    public class ItemA2300UserExpr
    {
        public ushort Index { get; set; }
        public UserExprDataType DataType { get; set; }
        [System.Xml.Serialization.XmlIgnore] public UserExprFlowType FlowType { get; set; }
        public ushort GWModuleID { get; set; }
        public ushort UniqueNumber { get; set; }
        [System.Xml.Serialization.XmlIgnore] public UserExprScaleType ScaleIntegrate { get; set; }
        public UserExprVolumeType VolumeIntegrate { get; set; }
        [System.Xml.Serialization.XmlIgnore] public UserExprScaleType ScaleGather { get; set; }
        // The flow and scale enums name no members, which XmlSerializer refuses, so a backup file
        // holds their register values under the same element names.
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlElement("FlowType")]
        public ushort FlowTypeValue { get { return (ushort)FlowType; } set { FlowType = (UserExprFlowType)value; } }
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlElement("ScaleIntegrate")]
        public ushort ScaleIntegrateValue { get { return (ushort)ScaleIntegrate; } set { ScaleIntegrate = (UserExprScaleType)value; } }
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlElement("ScaleGather")]
        public ushort ScaleGatherValue { get { return (ushort)ScaleGather; } set { ScaleGather = (UserExprScaleType)value; } }
        public UserExprVolumeType VolumeGather { get; set; }
        public UserExpressionType ExpressionType { get; set; }
        public byte Version { get; set; }
        public EnableState Validity { get; set; }
        public byte[] BytesDescription { get; set; }
        public byte[] BytesFinalScale { get; set; }
        public byte[] BytesExpression { get; set; }
    }
}
