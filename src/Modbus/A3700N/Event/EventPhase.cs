namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary>
    /// A to C are 0 to 2, and the line pairs are 3 to 5.
    /// </summary>
    public enum EventPhase
    {
        /// <summary> Main 용 </summary>
        A = 0,
        B,
        C,

        /// <summary> 전력품질 전용 </summary>
        AB,
        BC,
        CA
    }
}
