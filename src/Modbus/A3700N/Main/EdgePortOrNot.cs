namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary> Edge인..지.. Port 인지 아닌지.. 값이 정말 특이해서 이유가 있을 것 같아 부여함 </summary>
    public enum EdgePortOrNot : ushort
    {
        /// <summary>
        /// NotEdgePort is 0, so a default value means not an edge port.
        /// </summary>
        NotEdgePort = 0,
        EdgePort = 1,
    }
}
