namespace LanvoNix.Modbus.A3700.Measured
{
  /// <summary>
  /// Live values of a DI module with twelve input channels.
  /// </summary>
  public sealed class MeasuredDataDI : MeasuredDataModule
  {
    /// <summary>
    /// 디지털 입력 채널 1의 현재상태
    /// </summary>
    public ushort Status_DI_Channel1
    {
      // DI status here is a raw ushort per channel, unlike DC, which uses ContactStatus.
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 2의 현재상태
    /// </summary>
    public ushort Status_DI_Channel2
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 3의 현재상태
    /// </summary>
    public ushort Status_DI_Channel3
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 4의 현재상태
    /// </summary>
    public ushort Status_DI_Channel4
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 5의 현재상태
    /// </summary>
    public ushort Status_DI_Channel5
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 6의 현재상태
    /// </summary>
    public ushort Status_DI_Channel6
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 7의 현재상태
    /// </summary>
    public ushort Status_DI_Channel7
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 8의 현재상태
    /// </summary>
    public ushort Status_DI_Channel8
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 9의 현재상태
    /// </summary>
    public ushort Status_DI_Channel9
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 10의 현재상태
    /// </summary>
    public ushort Status_DI_Channel10
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 11의 현재상태
    /// </summary>
    public ushort Status_DI_Channel11
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 12의 현재상태
    /// </summary>
    public ushort Status_DI_Channel12
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력의 Duality/Direction error flag
    /// </summary>
    public ushort DI_DualityError
    {
      // Flag words covering all twelve channels at once; the per-channel properties below are held
      // separately and nothing here keeps them in step.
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
    /// 디지털 입력 채널 1의 Duality/Direction error flag
    /// </summary>
    public DualityError DualityError_DI_Channel1
    {
      // Per-channel duality or direction errors, channels 1 to 12.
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
    /// 디지털 입력 채널 5의 Duality/Direction error flag
    /// </summary>
    public DualityError DualityError_DI_Channel5
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 6의 Duality/Direction error flag
    /// </summary>
    public DualityError DualityError_DI_Channel6
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 7의 Duality/Direction error flag
    /// </summary>
    public DualityError DualityError_DI_Channel7
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 8의 Duality/Direction error flag
    /// </summary>
    public DualityError DualityError_DI_Channel8
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 9의 Duality/Direction error flag
    /// </summary>
    public DualityError DualityError_DI_Channel9
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 10의 Duality/Direction error flag
    /// </summary>
    public DualityError DualityError_DI_Channel10
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 11의 Duality/Direction error flag
    /// </summary>
    public DualityError DualityError_DI_Channel11
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 12의 Duality/Direction error flag
    /// </summary>
    public DualityError DualityError_DI_Channel12
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 1의 Rising hold flag
    /// </summary>
    public HoldingStatus RisingHold_DI_Channel1
    {
      // Per-channel rising hold states, channels 1 to 12.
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
    /// 디지털 입력 채널 5의 Rising hold flag
    /// </summary>
    public HoldingStatus RisingHold_DI_Channel5
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 6의 Rising hold flag
    /// </summary>
    public HoldingStatus RisingHold_DI_Channel6
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 7의 Rising hold flag
    /// </summary>
    public HoldingStatus RisingHold_DI_Channel7
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 8의 Rising hold flag
    /// </summary>
    public HoldingStatus RisingHold_DI_Channel8
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 9의 Rising hold flag
    /// </summary>
    public HoldingStatus RisingHold_DI_Channel9
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 10의 Rising hold flag
    /// </summary>
    public HoldingStatus RisingHold_DI_Channel10
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 11의 Rising hold flag
    /// </summary>
    public HoldingStatus RisingHold_DI_Channel11
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 12의 Rising hold flag
    /// </summary>
    public HoldingStatus RisingHold_DI_Channel12
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 1의 Falling hold flag
    /// </summary>
    public HoldingStatus FallingHold_DI_Channel1
    {
      // Per-channel falling hold states, channels 1 to 12.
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
    /// 디지털 입력 채널 5의 Falling hold flag
    /// </summary>
    public HoldingStatus FallingHold_DI_Channel5
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 6의 Falling hold flag
    /// </summary>
    public HoldingStatus FallingHold_DI_Channel6
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 7의 Falling hold flag
    /// </summary>
    public HoldingStatus FallingHold_DI_Channel7
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 8의 Falling hold flag
    /// </summary>
    public HoldingStatus FallingHold_DI_Channel8
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 9의 Falling hold flag
    /// </summary>
    public HoldingStatus FallingHold_DI_Channel9
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 10의 Falling hold flag
    /// </summary>
    public HoldingStatus FallingHold_DI_Channel10
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 11의 Falling hold flag
    /// </summary>
    public HoldingStatus FallingHold_DI_Channel11
    {
      get;
      set;
    }

    /// <summary>
    /// 디지털 입력 채널 12의 Falling hold flag
    /// </summary>
    public HoldingStatus FallingHold_DI_Channel12
    {
      get;
      set;
    }


    /// <summary>
    /// 순환카운트의 디지털 입력 채널 1
    /// </summary>
    public float PulseCounter_DI_Channel1
    {
      // Float pulse counters for channels 1 to 12; very large counts lose whole-number precision.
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
    /// 순환카운트의 디지털 입력 채널 5
    /// </summary>
    public float PulseCounter_DI_Channel5
    {
      get;
      set;
    }

    /// <summary>
    /// 순환카운트의 디지털 입력 채널 6
    /// </summary>
    public float PulseCounter_DI_Channel6
    {
      get;
      set;
    }

    /// <summary>
    /// 순환카운트의 디지털 입력 채널 7
    /// </summary>
    public float PulseCounter_DI_Channel7
    {
      get;
      set;
    }

    /// <summary>
    /// 순환카운트의 디지털 입력 채널 8
    /// </summary>
    public float PulseCounter_DI_Channel8
    {
      get;
      set;
    }

    /// <summary>
    /// 순환카운트의 디지털 입력 채널 9
    /// </summary>
    public float PulseCounter_DI_Channel9
    {
      get;
      set;
    }

    /// <summary>
    /// 순환카운트의 디지털 입력 채널 10
    /// </summary>
    public float PulseCounter_DI_Channel10
    {
      get;
      set;
    }

    /// <summary>
    /// 순환카운트의 디지털 입력 채널 11
    /// </summary>
    public float PulseCounter_DI_Channel11
    {
      get;
      set;
    }

    /// <summary>
    /// 순환카운트의 디지털 입력 채널 12
    /// </summary>
    public float PulseCounter_DI_Channel12
    {
      get;
      set;
    }
  }
}
