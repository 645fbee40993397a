namespace LanvoNix.Modbus
{
    public enum EnableState
    {
        Disable = 0,
        Enable = 1,
    }
}
