namespace LanvoNix.Modbus.A3700.Measured
{
  /// <summary>
  /// Live values of an AO module with six output channels.
  /// </summary>
  public sealed class MeasuredDataAO : MeasuredDataModule
  {
    /// <summary>
    /// Analog 출력의 Over flag
    /// </summary>
    public ushort Status_AI_Overflag
    {
      // Over flag word for the outputs; there are no per-channel flag properties in this class.
      get;
      set;
    }

    /// <summary>
    /// 아날로그 출력 채널 1의 사용자 스케일 환산값
    /// </summary>
    public float UserScaledValue_Current_AO_Channel1
    {
      // Output values after the user scaling, channels 1 to 6.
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
    /// 아날로그 출력 채널 5의 사용자 스케일 환산값
    /// </summary>
    public float UserScaledValue_Current_AO_Channel5
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 출력 채널 6의 사용자 스케일 환산값
    /// </summary>
    public float UserScaledValue_Current_AO_Channel6
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 출력 채널 1 출력 값
    /// </summary>
    public float Output_Current_AO_Channel1
    {
      // Output values for channels 1 to 6, held separately from the scaled values above.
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
    /// 아날로그 출력 채널 5 출력 값
    /// </summary>
    public float Output_Current_AO_Channel5
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 출력 채널 6 출력 값
    /// </summary>
    public float Output_Current_AO_Channel6
    {
      get;
      set;
    }
  }
}
