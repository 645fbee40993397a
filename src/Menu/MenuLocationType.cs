namespace LanvoNix.Menu
{
    /// <summary>
    /// Where a MenuLocation puts its config, relative to its Reference entry.
    /// </summary>
    public enum MenuLocationType
    {
        Before,
        After,
    }
}
