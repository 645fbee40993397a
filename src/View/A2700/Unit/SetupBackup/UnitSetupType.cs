/*
 * A2700 unit setup groups for backup, each on its own bit.
 */
using System;

namespace LanvoNix.View.A2700.Unit.SetupBackup
{
    /// <summary>
    /// Eight bits from 0x1 to 0x80; None is 0.
    /// </summary>
    [Flags()]
    public enum UnitSetupType
    {
        None = 0,
        Measurement = 0x00000001,
        Protection = 0x00000002,
        MotorControl = 0x00000004,
        Maintenance = 0x00000008,
        Energy = 0x00000010,
        DIO = 0x00000020,
        UserInterface = 0x00000040,
        Description = 0x00000080,
    }
}
