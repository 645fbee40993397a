namespace LanvoNix.Modbus.A3700N.Module
{
  public class StuffChannelELD
  {
    public int ChannelID { get; set; }

    public RmsType Rms { get; set; }

    public float ZCT_BurdenResistor { get; set; }

    public float ZCT_InternalResistor { get; set; }

    public EventTriggerAI Trigger1 { get; set; }

    public ushort TimeDelay1 { get; set; }

    public float Threshold1 { get; set; }

    public float Hysteresis1 { get; set; }

    public float LowLimit1 { get; set; }

    public EventTriggerAI Trigger2 { get; set; }

    public ushort TimeDelay2 { get; set; }

    public float Threshold2 { get; set; }

    public float Hysteresis2 { get; set; }

    public float LowLimit2 { get; set; }
  }
}
