namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// One setup group of a backup. Its fields and registers appear nowhere in the code.
    /// </summary>
    public class StuffA3300EUserInterfaceSetup
    {
    }
}
