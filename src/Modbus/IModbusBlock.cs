namespace LanvoNix.Modbus
{
    public interface IModbusBlock
    {
        uint Page { get; }
        uint Address { get; }
        uint Count { get; }
        ushort[] Buffer { get; }
        bool IsWrite { get; }

        uint GetRequestByteLength();
        uint GetResponseByteLength();
    }
}
