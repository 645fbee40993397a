/*
 * A2700 main-unit setup groups for backup, each on its own bit.
 */
using System;

namespace LanvoNix.View.A2700.Main.SetupBackup
{
    /// <summary>
    /// Nine single-bit members from 0x1 to 0x100 combine with |; None is 0.
    /// </summary>
    [Flags()]
    public enum MainSetupType
    {
        None = 0,
        Timezone = 0x00000001,
        Ntp = 0x00000002,
        Network = 0x00000004,
        ModbusSerial = 0x00000008,
        Measurement = 0x00000010,
        Protection = 0x00000020,
        Energy = 0x00000040,
        UserInterface = 0x00000080,
        Description = 0x00000100,
    }
}
