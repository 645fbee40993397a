namespace LanvoNix.Modbus.A3700.Module.Setup
{
    /// <summary>
    /// A channel that names itself in comparison rows (its channel number).
    /// </summary>
    public interface IChannelName
    {
        object GetName();
    }
}
