/*
 * Maps RmsType to labels, printing unlisted values in quotes, and defines the ELD setup, which
 * holds separate ELD and DO channel lists. The constructor sets ModuleType to ELD and starts both
 * lists empty.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
  public static class SetupELDEx
  {
    public static string ToDisplayString(this RmsType it)
    {
      switch (it)
      {
        case RmsType.HalfCycle: return "Half-Cycle";
        case RmsType.OneCycle: return "One-Cycle";
        case RmsType.Fundamental: return "Fundamental";
        default: return string.Format("'{0}'", it);
      }
    }
  }

  public class SetupELD : SetupModule
  {
    [System.ComponentModel.DisplayName("ELD Channel")]
    public List<ChannelELD> Channels_ELD { get; set; }
    [System.ComponentModel.DisplayName("DO Channel")]
    public List<ChannelDO> Channels_DO { get; set; }


    public SetupELD()
    {
      ModuleType = Measured.ModuleTypeInfo.ELD;
      Channels_ELD = new List<ChannelELD>();
      Channels_DO = new List<ChannelDO>();
    }
  }
}
