namespace LanvoNix.Modbus.A3700.Measured
{
  /// <summary>
  /// Live values of a DC module: four DI channels, DC voltage, DC current, battery current and one
  /// DO channel.
  /// </summary>
  public sealed class MeasuredDataDC : MeasuredDataModule
  {
    /// <summary>
    /// 디지털 입력 채널 1의 현재상태
    /// </summary>
    public ContactStatus Status_DI_Channel1
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 2의 현재상태
    /// </summary>
    public ContactStatus Status_DI_Channel2
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 3의 현재상태
    /// </summary>
    public ContactStatus Status_DI_Channel3
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 4의 현재상태
    /// </summary>
    public ContactStatus Status_DI_Channel4
    {
      get;
      set;
    }

    /// <summary>
    /// DC(AO) Over flag
    /// </summary>
    public ushort Status_DC_Overflag
    {
      // Combined over flag word; the three OnOffType flags below are held separately and nothing
      // here keeps them in step.
      get;
      set;
    }

    /// <summary>
    /// DC 전압의 Over flag
    /// </summary>
    public OnOffType Overflag_DC_Voltage
    {
      get;
      set;
    }

    /// <summary>
    /// DC 전류의 Over flag
    /// </summary>
    public OnOffType Overflag_DC_Current
    {
      get;
      set;
    }

    /// <summary>
    /// 배터리 전류의 Over flag
    /// </summary>
    public OnOffType Overflag_Batterry_Current
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력의 Duality/Direction error flag
    /// </summary>
    public ushort DI_DualityError
    {
      // The three ushort words hold flags for all DI channels at once; the per-channel properties
      // further down are held separately.
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력의 Rising hold flag
    /// </summary>
    public ushort DI_RisingHold
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력의 Falling hold flag
    /// </summary>
    public ushort DI_FallingHold
    {
      get;
      set;
    }

    /// <summary>
    /// DC 전압
    /// </summary>
    public float DC_Voltage
    {
      // Measured DC voltage, DC current and battery current follow as floats.
      get;
      set;
    }

    /// <summary>
    /// DC 전류
    /// </summary>
    public float DC_Current
    {
      get;
      set;
    }

    /// <summary>
    /// 배터리 전류
    /// </summary>
    public float Batterry_Current
    {
      get;
      set;
    }

    /// <summary>
    /// 순환카운트의 디지털 입력 채널 1
    /// </summary>
    public float PulseCounter_DI_Channel1
    {
      // Pulse counters for DI channels 1 to 4 are floats, so very large counts lose whole-number
      // precision.
      get;
      set;
    }

    /// <summary>
    /// 순환카운트의 디지털 입력 채널 2
    /// </summary>
    public float PulseCounter_DI_Channel2
    {
      get;
      set;
    }

    /// <summary>
    /// 순환카운트의 디지털 입력 채널 3
    /// </summary>
    public float PulseCounter_DI_Channel3
    {
      get;
      set;
    }

    /// <summary>
    /// 순환카운트의 디지털 입력 채널 4
    /// </summary>
    public float PulseCounter_DI_Channel4
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 1의 Duality/Direction error flag
    /// </summary>
    public DualityError DualityError_DI_Channel1
    {
      // Per-channel duality or direction errors for DI channels 1 to 4.
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 2의 Duality/Direction error flag
    /// </summary>
    public DualityError DualityError_DI_Channel2
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 3의 Duality/Direction error flag
    /// </summary>
    public DualityError DualityError_DI_Channel3
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 4의 Duality/Direction error flag
    /// </summary>
    public DualityError DualityError_DI_Channel4
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 1의 Rising hold flag
    /// </summary>
    public HoldingStatus RisingHold_DI_Channel1
    {
      // Rising and falling hold states follow for each DI channel 1 to 4.
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 2의 Rising hold flag
    /// </summary>
    public HoldingStatus RisingHold_DI_Channel2
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 3의 Rising hold flag
    /// </summary>
    public HoldingStatus RisingHold_DI_Channel3
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 4의 Rising hold flag
    /// </summary>
    public HoldingStatus RisingHold_DI_Channel4
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 1의 Falling hold flag
    /// </summary>
    public HoldingStatus FallingHold_DI_Channel1
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 2의 Falling hold flag
    /// </summary>
    public HoldingStatus FallingHold_DI_Channel2
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 3의 Falling hold flag
    /// </summary>
    public HoldingStatus FallingHold_DI_Channel3
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 4의 Falling hold flag
    /// </summary>
    public HoldingStatus FallingHold_DI_Channel4
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 출력 채널 1의 상태
    /// </summary>
    public ContactStatus Status_DO_Channel1
    {
      // The module has a single DO channel with status, counter and remaining time.
      get;
      set;
    }

    /// <summary>
    /// 순환카운트의 디지털 출력 채널 1
    /// </summary>
    public float PulseCounter_DO_Channel1
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 출력 채널 1의 잔여 시간
    /// </summary>
    public ushort RemainTime_DO_Channel1
    {
      get;
      set;
    }
  }
}
