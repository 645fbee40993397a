namespace LanvoNix.Modbus.A3700N.Module
{
  public class StuffChannelDI
  {
    public int ChannelID { get; set; }

    public Polarity Polarity { get; set; }

    public ushort MinPulseWidth { get; set; }

    public EventTriggerDI EventTrigger { get; set; }

    public ushort HoldTime { get; set; }
  }
}
