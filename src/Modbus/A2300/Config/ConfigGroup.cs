namespace LanvoNix.Modbus.A2300.Config
{
    /// <summary>
    /// The place of a CT module in a module group: the group and the phase it measures.
    /// </summary>
    public class ConfigGroup : ISubunitOptional
    {
        public ushort SubunitID { get; set; }
        public ushort GroupID { get; set; }
        public GroupPhaseType Phase { get; set; }

        public ConfigGroup(uint subunitID, ushort groupID, GroupPhaseType phase)
        {
            SubunitID = (ushort)subunitID;
            GroupID = groupID;
            Phase = phase;
        }
    }
}
