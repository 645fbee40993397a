namespace LanvoNix.Modbus.A2300
{
    public enum UserExprDataType : ushort
    {
        DOUBLE64 = 0,
    }
}
