namespace LanvoNix.Modbus.A2300
{
    public class MeasuredUserExpr
    {
        public UserExprValidityType Validity { get; set; }
        public UserExprDataType DataType { get; set; }
        public ushort Index { get; set; }
        public byte[] BytesValue { get; } = new byte[8];
    }
}
