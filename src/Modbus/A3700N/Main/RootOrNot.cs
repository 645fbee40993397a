namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary> Root인..지.. Port 인지 아닌지.. 값이 정말 특이해서 이유가 있을 것 같아 부여함 </summary>
    public enum RootOrNot : ushort
    {
        /// <summary>
        /// NotRoot is 0, so a default value means not root.
        /// </summary>
        NotRoot = 0,
        Root = 1,
    }
}
