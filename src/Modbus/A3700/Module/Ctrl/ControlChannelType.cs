namespace LanvoNix.Modbus.A3700.Module.Ctrl
{
    public enum ControlChannelType
    {
        AO = 0,
        DO,
    }
}
