namespace LanvoNix.Modbus.A3700.Measured
{
  /// <summary>
  /// Live values of an AI module with six input channels.
  /// </summary>
  public sealed class MeasuredDataAI : MeasuredDataModule
  {
    /// <summary>
    /// Analog 입력의 Over flag
    /// </summary>
    public ushort Status_AI_Overflag
    {
      // Combined over flag word for the inputs, kept beside the per-channel OnOffType flags below;
      // this class does not keep the two in step.
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 1의 Over flag
    /// </summary>
    public OnOffType OverflagStatus_AI_Channel1
    {
      // Per-channel over flags for channels 1 to 6 follow; each is set separately from the
      // combined word.
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 2의 Over flag
    /// </summary>
    public OnOffType OverflagStatus_AI_Channel2
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 3의 Over flag
    /// </summary>
    public OnOffType OverflagStatus_AI_Channel3
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 4의 Over flag
    /// </summary>
    public OnOffType OverflagStatus_AI_Channel4
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 5의 Over flag
    /// </summary>
    public OnOffType OverflagStatus_AI_Channel5
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 6의 Over flag
    /// </summary>
    public OnOffType OverflagStatus_AI_Channel6
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 1의 사용자 스케일 환산값
    /// </summary>
    public float UserScaledValue_Current_AI_Channel1
    {
      // Input values after the user scaling, one per channel 1 to 6.
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 2의 사용자 스케일 환산값
    /// </summary>
    public float UserScaledValue_Current_AI_Channel2
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 3의 사용자 스케일 환산값
    /// </summary>
    public float UserScaledValue_Current_AI_Channel3
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 4의 사용자 스케일 환산값
    /// </summary>
    public float UserScaledValue_Current_AI_Channel4
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 5의 사용자 스케일 환산값
    /// </summary>
    public float UserScaledValue_Current_AI_Channel5
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 6의 사용자 스케일 환산값
    /// </summary>
    public float UserScaledValue_Current_AI_Channel6
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 1 입력 값
    /// </summary>
    public float Input_Current_AI_Channel1
    {
      // Input values for channels 1 to 6, held separately from the scaled values above; nothing
      // here derives one from the other.
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 2 입력 값
    /// </summary>
    public float Input_Current_AI_Channel2
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 3 입력 값
    /// </summary>
    public float Input_Current_AI_Channel3
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 4 입력 값
    /// </summary>
    public float Input_Current_AI_Channel4
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 5 입력 값
    /// </summary>
    public float Input_Current_AI_Channel5
    {
      get;
      set;
    }

    /// <summary>
    /// 아날로그 입력 채널 6 입력 값
    /// </summary>
    public float Input_Current_AI_Channel6
    {
      get;
      set;
    }
  }
}
