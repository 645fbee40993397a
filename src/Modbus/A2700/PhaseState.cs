namespace LanvoNix.Modbus.A2700
{
    /// <summary>
    /// Defines phase state with respect to PF angle, Power factor or Voltage premise.
    /// </summary>
    public enum PhaseState : ushort
    {
        /// <summary>
        /// this condition occurs, when measured value is not valid
        /// </summary>
        None = 0,

        Lead = 1,

        Lag = 2,

        Invalid = 3,
    }
}
