namespace LanvoNix.Modbus.A2300
{
    public enum GroupEnableType : ushort
    {
        Disable = 0,
        Enable = 1,
        Enable2CT = 2,
        Missing = 0xFFFF,
    }
}
