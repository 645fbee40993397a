namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// The display module type an A2750DCH is set to work as.
    /// </summary>
    public enum ModuleTypeDCH : ushort
    {
        A2750DC = 1,
        A2750DCH = 2,
    }
}
