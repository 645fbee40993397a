namespace LanvoNix.Modbus.A3700N
{
    /// <summary> > UI == Biz IPAddress와 Sync </summary>
    public interface IAddress
    {
        /// <summary> Socket 통신 목적지 IP Address </summary>
        string IPAddress { get; set; }
    }
}
