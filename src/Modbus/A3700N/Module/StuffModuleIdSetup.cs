namespace LanvoNix.Modbus.A3700N.Module
{
  public class StuffModuleIdSetup
  {
    public ModuleID ModuleID { get; set; }

    public ConnectionState ConnState { get; set; }

    public OperationState OperState { get; set; }

    public ModuleType ModuleType { get; set; }

    public string SerialNumber { get; set; }

    public ushort ApplicationVersion { get; set; }

    public ushort HardwareRevision { get; set; }

    public ushort BootloaderVersion { get; set; }

    public string IPAddress { get; set; }
  }
}
