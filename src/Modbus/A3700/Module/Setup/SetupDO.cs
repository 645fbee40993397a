/*
 * Turns digital output setup enums into fixed English labels and defines the DO module's setup,
 * which is a list of DO channels. Each ToDisplayString switch returns a literal for the members it
 * lists and otherwise the enum's own text wrapped in single quotes. SetupDO's constructor sets
 * ModuleType to DO and starts with no channels.
 */
using LanvoNix.Modbus.A3700.Measured;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
  public static class SetupDOEx
  {
    public static string ToDisplayString(this DigitalOutputMode it)
    {
      switch (it)
      {
        case DigitalOutputMode.Latch: return "Latch";
        case DigitalOutputMode.Periodic: return "Periodic pulse";
        case DigitalOutputMode.UncountablePulse: return "Uncountable pulse";
        case DigitalOutputMode.CountablePulse: return "Countable pulse";
        case DigitalOutputMode.TimedLatch: return "Timed Latch";
        // Any mode not listed above is not rejected; it shows as its enum text in quotes, so
        // adding an enum member without a case here still yields a label.
        default: return string.Format("'{0}'", it);
      }
    }

    public static string ToDisplayString(this CountablePulseParam it)
    {
      switch (it)
      {
        case CountablePulseParam.No: return "No";
        // Energy parameters keep their unit spelling in the label, with a lowercase k as in "kWh
        // Receive" and "kVARh Delivery".
        case CountablePulseParam.KWhReceive: return "kWh Receive";
        case CountablePulseParam.KWhDelivery: return "kWh Delivery";
        case CountablePulseParam.KVARhReceive: return "kVARh Receive";
        case CountablePulseParam.KVARhDelivery: return "kVARh Delivery";
        default: return string.Format("'{0}'", it);
      }
    }

    public static string ToDisplayString(this DigitalOutputParam it)
    {
      switch (it)
      {
        case DigitalOutputParam.No: return "No";
        case DigitalOutputParam.Dip: return "Dip";
        case DigitalOutputParam.Swell: return "Swell";
        case DigitalOutputParam.FuseFail: return "Fuse fail";
        case DigitalOutputParam.PhaseOpen: return "Phase open";
        case DigitalOutputParam.LeakageCurrent: return "Leakage current";
        case DigitalOutputParam.Blackout: return "Blackout";
        case DigitalOutputParam.Current: return "Current";
        case DigitalOutputParam.DemandCurrent: return "Demand current";
        case DigitalOutputParam.Temperature: return "Temperature";
        case DigitalOutputParam.EventLED: return "Event LED";
        default: return string.Format("'{0}'", it);
      }
    }
  }

  public class SetupDO : SetupModule
  {
    /// <summary>
    /// DisplayName supplies "DO Channel" as the label that component-model based views show for
    /// this list.
    /// </summary>
    [System.ComponentModel.DisplayName("DO Channel")]
    public List<ChannelDO> Channels { get; set; }


    public SetupDO()
    {
      // ModuleType is a settable property on the base class, so this assignment only sets the
      // starting value. A serializer that assigns properties after construction can still replace
      // it.
      ModuleType = Measured.ModuleTypeInfo.DO;
      Channels = new List<ChannelDO>();
    }
  }
}
