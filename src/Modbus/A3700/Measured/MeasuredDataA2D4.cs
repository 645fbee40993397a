namespace LanvoNix.Modbus.A3700.Measured
{
  /// <summary>
  /// Live values of an A2D4 module: two analog output channels and four digital output channels.
  /// </summary>
  public sealed class MeasuredDataA2D4 : MeasuredDataModule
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
    /// 디지털 출력 채널 1의 상태
    /// </summary>
    public ContactStatus Status_DO_Channel1
    {
      // The four DO channels below follow one pattern per index: status, pulse counter, remaining
      // time.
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
    /// 디지털 출력 채널 3의 상태
    /// </summary>
    public ContactStatus Status_DO_Channel3
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 출력 채널 4의 상태
    /// </summary>
    public ContactStatus Status_DO_Channel4
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 출력 채널 1의 카운터
    /// </summary>
    public float PulseCounter_DO_Channel1
    {
      // Pulse counters are held as float, so very large counts lose whole-number precision.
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
    /// 디지털 출력 채널 3의 카운터
    /// </summary>
    public float PulseCounter_DO_Channel3
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 출력 채널 4의 카운터
    /// </summary>
    public float PulseCounter_DO_Channel4
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 출력 채널 1의 잔여 시간
    /// </summary>
    public ushort RemainTime_DO_Channel1
    {
      // Remaining time is a ushort, limited to 0 to 65535 in whatever unit the device reports.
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

    /// <summary>
    /// 디지털 출력 채널 3의 잔여 시간
    /// </summary>
    public ushort RemainTime_DO_Channel3
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 출력 채널 4의 잔여 시간
    /// </summary>
    public ushort RemainTime_DO_Channel4
    {
      get;
      set;
    }
  }
}
