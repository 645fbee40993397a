namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    /// <summary>
    /// Base for peak snapshots; IsConnected defaults to true because Max and Min values are only
    /// collected while connected.
    /// </summary>
    public abstract class StuffMeasPeak : StuffMeas
    {
        /// <summary>
        /// The default is true, so a newly made snapshot counts as connected until set otherwise.
        /// </summary>
        public bool IsConnected { get; set; } = true;    // 默认情况下为连接状态才能统计到 Max Min 数据
    }
}
