/*
 * Enumerations for the A2700 LC/LCG chain view: view modes, LCG operation modes, relative
 * positions, ports, lock and redundancy states, groups, ring types, positions and image kinds.
 * Several have explicit numbers or underlying types so values can be cast from stored integers.
 */
namespace LanvoNix.View.A2700.Common.Chain
{
    public enum ViewModeLC
    {
        Smart,
        Saved,
        Now,
    }

	/// <summary>
	/// Backed by ushort with gaps: 0 to 2, then Detect = 4 and Error = 100. A value such as 3 still
	/// casts but matches no named member.
	/// </summary>
	public enum OperationModeLCG : ushort
    {
        Disconnected,
        Active,
        Standby,
        Detect = 4,
        Error = 100,
    }

    /// <summary>
    /// Signed short. Before, Between and After are -1, 0 and 1, so their order follows their
    /// numbers; None and Delete come after them as 2 and 3.
    /// </summary>
    public enum ReferenceLC : short
    {
        Before = -1,
        Between = 0,
        After = 1,
        None = 2,
        Delete = 3,
    }

    public enum UnitPort
    {
        Unknown,
        Unit1,
        Unit2,
    }

    /// <summary>
    /// Port1 to Port4 are 0 to 3, and Unknown follows as 4.
    /// </summary>
    public enum LCGPort : int
    {
        Port1,
        Port2,
        Port3,
        Port4,
        Unknown,
    }

    public enum LOPFunc : ushort
    {
        Disable,
        Enable,
        Unknown
    }

    public enum LCLockState2 : ushort
    {
        Unlock,
        Lock,
        Unknown
    }

    public enum RedundancyState
    {
        /// <summary>
        /// The leading underscore is needed because an identifier cannot start with a digit.
        /// </summary>
        _2Active,
        ActiveStandby,
        StandbyActive,
        None,
    }

    public enum GroupLCG
    {
        None = 0,
        Group1,
        Group2,
    }

    /// <summary>
    /// NoDevice 0, NoRing 1, Ring 2, CrossRing 3.
    /// </summary>
    public enum RingTypeLCG : ushort
    {
        NoDevice,
        NoRing,
        Ring,
        CrossRing,
    }

    public enum PositionLCG
    {
        None = 0,
        LCG1,
        LCG2,
        LCGRing,
    }

    public enum ImageTypeChainView
    {
        RingAdd,
        A2700_Active,
        A2700_Standby,
        A2750_PC,
        BridgeSocket,
        LCG_Active,
        LCG_Standby,
        Event_On,
        Alarm_On,
        Fault_On,
        Event_Off,
        Alarm_Off,
        Fault_Off,
        LC,
        LC_Red,
        LC_Blue,
        Shield_NoNeed,
        Shield_Enable_Lock,
        Shield_Enable_Unlock,
        Shield_NotMatched,
        State_NotReady,
        State_Running,
        State_Starting,
        State_Stop,
        Unknown,
    }


    /// <summary>
    /// Here NoRing is 1 and Ring is 2, the same numbers as in RingTypeLCG, but 0 means Unknown
    /// instead of NoDevice.
    /// </summary>
    public enum RingTypeP : ushort
    {
        Unknown = 0,
        NoRing = 1,
        Ring = 2,
    }
}
