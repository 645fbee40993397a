namespace LanvoNix.Modbus.A3700N
{
    public enum EnergyParameter : ushort
    {
        No = 0,
        KWhReceived,
        KWhDelivered,
        KVARhPositive,
        KVARhNegative,
        KVARhQ1,
        KVARhQ2,
        KVARhQ3,
        KVARhQ4,
    }
}
