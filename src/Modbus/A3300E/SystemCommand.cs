namespace LanvoNix.Modbus.A3300E
{
    public enum SystemCommand
    {
        None = 0,
        Reboot,
    }
}
