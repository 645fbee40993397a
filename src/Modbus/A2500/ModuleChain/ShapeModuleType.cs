/*
 * Each chain module code equals the ModuleCmType variant times 256 plus the MeasModuleType family
 * byte; for example, CMZ3P is 1*256+4=260 and CM1P2F is 4*256+6=1030.
 */
using System;

namespace LanvoNix.Modbus.A2500.ModuleChain
{
    public enum ShapeModuleType : int
    {
        CM1P = 3,
        CM3P = 4,

        IO = 10,
        TEMP = 11,
        GW = 12,
        DCM = 13,

        CMZ1P = 259,
        CMZ3P = 260,

        CMD1P = 515,

        [Obsolete]
        CMD3P = 516,

        CM1P3F  = 1029,
        CM1P2F  = 1030,
        CM3P4W  = 1031,
    }
}
