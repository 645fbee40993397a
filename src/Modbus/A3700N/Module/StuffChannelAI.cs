namespace LanvoNix.Modbus.A3700N.Module
{
  public class StuffChannelAI
  {
    public int ChannelID { get; set; }

    public AnalogType AnalogType { get; set; }

    public float HighValue { get; set; }

    public float LowValue { get; set; }

    public AverageSize AverageSize { get; set; }

    public SignType2 Sign { get; set; }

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
