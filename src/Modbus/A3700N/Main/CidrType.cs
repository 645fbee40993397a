namespace LanvoNix.Modbus.A3700N.Main
{
    public enum CidrType : ushort
    {
        Bit8 = 8,
        Bit9 = 9,
        Bit10 = 10,
        Bit11 = 11,
        Bit12 = 12,
        Bit13 = 13,
        Bit14 = 14,
        Bit15 = 15,
        Bit16 = 16,
        Bit17 = 17,
        Bit18 = 18,
        Bit19 = 19,
        Bit20 = 20,
        Bit21 = 21,
        Bit22 = 22,
        Bit23 = 23,
        Bit24 = 24,
        Bit25 = 25,
        Bit26 = 26,
        Bit27 = 27,
        Bit28 = 28,
        Bit29 = 29,
        Bit30 = 30,
    }
}
