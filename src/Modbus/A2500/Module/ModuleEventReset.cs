namespace LanvoNix.Modbus.A2500.Module
{
    /// <summary>
    /// Event reset target. Both (3) equals LED (1) plus DO (2) numerically.
    /// </summary>
    public enum ModuleEventReset : int
    {
        Disable = 0,
        LED = 1,
        DO = 2,
        Both = 3,
    }
}
