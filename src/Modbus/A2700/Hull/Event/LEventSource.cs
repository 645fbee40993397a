namespace LanvoNix.Modbus.A2700.Hull.Event
{
    public enum LEventSource : ushort
    {
        Invalid = 0,
        A2750LM = 1,
        A2750IO = 2,
        RemoteNetwork = 3,
    }
}
