/*
 * Module codes put the module family in the high byte. For CM variants, the low byte's upper
 * nibble equals the ModuleCmType number and its lower nibble is 1 for three-phase and 2 for
 * one-phase.
 */
namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Module type
    /// </summary>
    public enum MeasModuleType : ushort
    {
        MCU = 0x0200,
        
        /// <summary>
        /// For example, CMZ3P_OnePhase is 0x0412: family 0x04, variant 1 (CMZ), one-phase 2.
        /// </summary>
        CM1P_OnePhase = 0x0302,
        CM3P_ThreePhase = 0x0401,
        CM3P_OnePhase = 0x0402,
        
        CMZ1P_OnePhase = 0x0312,
        CMZ3P_ThreePhase = 0x0411,
        CMZ3P_OnePhase = 0x0412,

        CMD1P_OnePhase = 0x0322,
        CMD3P_OnePhase = 0x0422,

        CMS1P3F_OnePhase = 0x0542,
        CMS1P2F_OnePhase = 0x0642,
        CMS3P4W_ThreePhase = 0x0741,
        
        IO = 0x0A00,
        TEMP = 0x0B00,
        GW = 0x0C00,        
        DCM = 0x0D00,
        Invalid = 0xFFFF,
    }
}
