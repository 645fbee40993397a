namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary> 총 전력 계산 방식 </summary>
    public enum TotalPowerCalc
    {
        /// <summary>
        /// Vector is 0, so an unset calculation reads as Vector.
        /// </summary>
        Vector = 0,
        Arithmetic
    }
}
