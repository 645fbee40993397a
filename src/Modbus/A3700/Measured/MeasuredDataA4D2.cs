namespace LanvoNix.Modbus.A3700.Measured
{
  /// <summary>
  /// Live values of an A4D2 module: four analog output channels and two digital output channels.
  /// </summary>
  public sealed class MeasuredDataA4D2 : MeasuredDataModule
  {
    /// <summary>
    /// 아날로그 출력 채널 1의 사용자 스케일 환산값
    /// </summary>
    public float UserScaledValue_Current_AO_Channel1
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 출력 채널 2의 사용자 스케일 환산값
    /// </summary>
    public float UserScaledValue_Current_AO_Channel2
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 출력 채널 3의 사용자 스케일 환산값
    /// </summary>
    public float UserScaledValue_Current_AO_Channel3
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 출력 채널 4의 사용자 스케일 환산값
    /// </summary>
    public float UserScaledValue_Current_AO_Channel4
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 출력 채널 1 출력 값
    /// </summary>
    public float Output_Current_AO_Channel1
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 출력 채널 2 출력 값
    /// </summary>
    public float Output_Current_AO_Channel2
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 출력 채널 3 출력 값
    /// </summary>
    public float Output_Current_AO_Channel3
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 출력 채널 4 출력 값
    /// </summary>
    public float Output_Current_AO_Channel4
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 출력 채널 1의 상태
    /// </summary>
    public ContactStatus Status_DO_Channel1
    {
      // Only DO channels 1 and 2 exist here; each has a status, a float pulse counter and a ushort
      // remaining time.
      get;
      set;
    }

    /// <summary>
    /// 디지털 출력 채널 2의 상태
    /// </summary>
    public ContactStatus Status_DO_Channel2
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 출력 채널 1의 카운터
    /// </summary>
    public float PulseCounter_DO_Channel1
    {
      // Float counters lose whole-number precision once counts grow very large.
      get;
      set;
    }

    /// <summary>
    /// 디지털 출력 채널 2의 카운터
    /// </summary>
    public float PulseCounter_DO_Channel2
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

    /// <summary>
    /// 디지털 출력 채널 2의 잔여 시간
    /// </summary>
    public ushort RemainTime_DO_Channel2
    {
      get;
      set;
    }
  }
}
