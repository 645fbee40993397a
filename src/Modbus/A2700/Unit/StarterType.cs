namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Starter function of a motor unit (numbered as SetupParameter_Control_StarterType): the five
    /// general starters, and five variants of each (0xN0..0xN4 belong to general starter N).
    /// </summary>
    public enum StarterType : ushort
    {
        DirectStarter = 0x01,
        ReverseStarter = 0x02,
        TwoSpeedStarter = 0x03,
        TwoStepStarter = 0x04,
        CustomStarter = 0x05,
        _1stDirect = 0x10,
        _2ndDirect = 0x11,
        _3rdDirect = 0x12,
        _4thDirect = 0x13,
        _5thDirect = 0x14,
        _1stReverse = 0x20,
        _2ndReverse = 0x21,
        _3rdReverse = 0x22,
        _4thReverse = 0x23,
        _5thReverse = 0x24,
        _1stTwoSpeed = 0x30,
        _2ndTwoSpeed = 0x31,
        _3rdTwoSpeed = 0x32,
        _4thTwoSpeed = 0x33,
        _5thTwoSpeed = 0x34,
        _1stTwoStep = 0x40,
        _2ndTwoStep = 0x41,
        _3rdTwoStep = 0x42,
        _4thTwoStep = 0x43,
        _5thTwoStep = 0x44,
        _1stCustom = 0x50,
        _2ndCustom = 0x51,
        _3rdCustom = 0x52,
        _4thCustom = 0x53,
        _5thCustom = 0x54,
    }
}
