namespace LanvoNix.Modbus.A2300
{
    public enum UserExprScaleType : ushort
    {
    }
}
