using System;

namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// Flags over a uint. Bit 10 is not used, unlike in NotReadyProtection, and bit positions after
    /// bit 11 differ between the two enums.
    /// </summary>
    [Flags]
    public enum MotorProtectionType : uint
    {
        None = 0,

        /// <summary>
        /// The trip occurred by overcurrent protection.
        /// </summary>
        OCR = 0x0001 << 0,

        /// <summary>
        /// The trip occurred by thermal protection.
        /// </summary>
        THR = 0x0001 << 1,

        /// <summary>
        /// The trip occurred by the POCR protection.
        /// </summary>
        POCR = 0x0001 << 2,

        /// <summary>
        /// The trip occurred by the PSR protection.
        /// </summary>
        PSR = 0x0001 << 3,

        UBCR = 0x0001 << 4,
        JAM = 0x0001 << 5,
        LSR = 0x0001 << 6,
        GR_ZCT = 0x0001 << 7,
        GR_CT = 0x0001 << 8,
        UCR = 0x0001 << 9,

        /// <summary>
        /// The trip occurred by external trip detection.
        /// </summary>
        MCCB_TRIP = 0x0001 << 11,

        DIP = 0x0001 << 12,

        SWELL = 0x0001 << 13,

        /// <summary>
        /// The trip occurred by the penalty for Start Command Check.
        /// </summary>
        StartCommandCheckError = 0x0001 << 14,

        RunCheckBackError = 0x0001 << 15,
        StopCommandCheckError = 0x0001 << 16,
        StopCheckBackError = 0x0001 << 17,
        MC_SUPV = 0x0001 << 18,
        IOCR = 0x0001 << 19,

        /// <summary>
        /// The trip occurred by Fault 1 Protection of 5.2.3.6
        /// </summary>
        INV_FAULT1 = 0x0001 << 20,

        /// <summary>
        /// The trip occurred by Fault 2 Protection of 5.2.3.6
        /// </summary>
        INV_FAULT2 = 0x0001 << 21,

        /// <summary>
        /// The trip occurred by MCCB External Trip for Inverter
        /// </summary>
        MCCB_TRIP_INV = 0x0001 << 22,
    }
}
