namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// Invalid is 0, and codes 1 to 15 have no gaps.
    /// </summary>
    public enum RedundancyErrorType : ushort
    {
        Invalid = 0,

        A2700M_Active_Changed = 1, // [Changed Accura 2700M (Active)]

        A2700M_Standby_Volt_Mismatch = 2, // [Voltage mismatch between Primary 2700M and Standby]

        A2700M_Standby_Curr_Mismatch = 3, // [Current mismatch between Primary 2700M and Standby]

        A2700M_Standby_Comm_Mismatch = 4, // [Comm. Error to Accura 2700M Standby]


        A2750LCG_Active_Changed = 5, // [Changed Accura 2750LCG]

        A2750LCG_Standby_Comm_Mismatch = 6, // [Comm. Error with Accura 2750LCG Standby]

        A2750PC2_Curr_Mismatch = 7, // [Comm. Error to Accura 2750PC 2]

        A2750P_Ring_Broken = 8, // [Accura 2750P: Ring Broken]

        A2750LC_Ring_Broken = 9, // [Accura 2750LC: Ring Broken]

        A2750LC_Cross_Ring = 10, // [Accura 2750LC: Cross Ring]

        A2750LC_Ring_Recover = 11, // [Accura 2750LC: Ring Recover]

        A2750LC_Ring_Unknown = 12, // [Accura 2750PC: Unknown]

        A2750P_Ring_Recover = 13, // [Accura 2750P: Ring Recover]

        A2750P_Ring_Unknown = 14, // [Accura 2750P: Undefined]

        A2750LM_IO_Mismatch = 15, // [Accura 2750LM: IO Mismatch]

    }
}
