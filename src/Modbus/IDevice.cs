namespace LanvoNix.Modbus
{
    /// <summary> A model wrapper over a Modbus client. </summary>
    public interface IDevice
    {
    }
}
