namespace LanvoNix.Modbus.A2300
{
    public class ItemA2300UserExprAlter
    {
        public ushort Index { get; set; }
        public UserExprDataType DataType { get; set; }
        public UserExprFlowType FlowType { get; set; }
        public ushort GWModuleID { get; set; }
        public ushort UniqueNumber { get; set; }
        public UserExprScaleType ScaleIntegrate { get; set; }
        public UserExprVolumeType VolumeIntegrate { get; set; }
        public UserExprScaleType ScaleGather { get; set; }
        public UserExprVolumeType VolumeGather { get; set; }
        public UserExpressionType ExpressionType { get; set; }
        public byte Version { get; set; }
        public EnableState Validity { get; set; }
        public byte[] BytesDescription { get; set; }
        public byte[] BytesFinalScale { get; set; }
        public byte[] BytesExpression { get; set; }
    }
}
