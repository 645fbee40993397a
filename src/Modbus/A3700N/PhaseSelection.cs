namespace LanvoNix.Modbus.A3700N
{
    public enum PhaseSelection : ushort
    {
        _123 = 0,
        _132,
        _213,
        _231,
        _312,
        _321,
    }
}
