using System;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3700.Module.Ctrl
{
  /// <summary>
  /// One control channel entry, written as XML attributes with the attribute names given below; Value is written as an element.
  /// </summary>
  [XmlInclude(typeof(HighLowType))]
  public class ControlChannel
  {
    /// <summary>
    /// 제어 채널 타입
    /// </summary>
    [XmlAttribute("Channel Type")]
    public ControlChannelType ChannelType
    {
      get;
      set;
    }

    /// <summary>
    /// 제어 채널 ID
    /// </summary>
    [XmlAttribute("Channel ID")]
    public int ChannelID
    {
      get;
      set;
    }

    /// <summary>
    /// Defaults to Disable in both constructors, so a new channel is masked until enabled.
    /// </summary>
    [XmlAttribute("Mask")]
    public EnableState Mask
    {
      get;
      set;
    }

    [XmlAttribute("Format")]
    public ControlValueFormat Format
    {
      get;
      set;
    }

    /// <summary>
    /// 제어 값. DO, AO는 포맷이 고정이기 때문에 기본 값 등록시 캐스팅해서 사용함.
    /// </summary>
    [XmlElement("Value")]
    public object Value
    {
      get;
      set;
    }


    /// <summary>
    /// Parameterless constructor needed by XmlSerializer; Format stays None until set.
    /// </summary>
    public ControlChannel()
    {
      Mask = EnableState.Disable;
      Format = ControlValueFormat.None;
    }


    private ControlChannel(ControlChannelType type, int id, ControlValueFormat format, object value)
    {
      ChannelType = type;
      ChannelID = id;
      Mask = EnableState.Disable;
      Format = format;
      Value = value;
    }


    /// <summary>
    /// AO channels always use Float; the value is stored as given, without conversion.
    /// </summary>
    public static ControlChannel AddChannelAO(int id, object value)
    {
      return new ControlChannel(ControlChannelType.AO, id, ControlValueFormat.Float, value);
    }

    /// <summary>
    /// DO channels always use HighLow; the value goes through GetValue and must be a boxed ushort.
    /// </summary>
    public static ControlChannel AddChannelDO(int id, object value)
    {
      return new ControlChannel(ControlChannelType.DO, id, ControlValueFormat.HighLow, GetValue(ControlValueFormat.HighLow, value));
    }


    /// <summary>
    /// Unboxing casts require the exact boxed type: a boxed int passed for Float, Ushort or HighLow
    /// throws InvalidCastException.
    /// </summary>
    private static object GetValue(ControlValueFormat format, object value)
    {
      if (format == ControlValueFormat.Float)
        return (float)value;
      else if (format == ControlValueFormat.Ushort)
        return (ushort)value;
      else if (format == ControlValueFormat.HighLow)
      {
        ushort nRet = (ushort)value;
        // Any nonzero ushort maps to High, zero to Low; for example 5 becomes High.
        return nRet == 0 ? HighLowType.Low : HighLowType.High;
      }
      else
        return value;
    }
  }
}
