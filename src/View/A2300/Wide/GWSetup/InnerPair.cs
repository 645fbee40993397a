namespace LanvoNix.View.A2300.Wide.GWSetup
{
    /// <summary>
    /// One channel an expression names: expression slot, its GW module and the channel. A value
    /// type, so equal pairs (a channel named twice) compare equal for Distinct.
    /// </summary>
    public struct InnerPair
    {
        public ushort ExprIndex { get; }
        public ushort GWModuleID { get; }
        public ushort ChannelID { get; }

        public InnerPair(ushort exprIndex, ushort gwModuleID, ushort channelID)
        {
            ExprIndex = exprIndex;
            GWModuleID = gwModuleID;
            ChannelID = channelID;
        }
    }
}
