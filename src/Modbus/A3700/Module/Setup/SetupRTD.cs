/*
 * RTD module setup holding one sense setting and a list of RTD channels. The constructor sets
 * ModuleType to RTD and creates both, so neither starts null.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
  public class SetupRTD : SetupModule
  {
    [System.ComponentModel.DisplayName("RTD Sense")]
    public SenseRTD Sense { get; set; }

    [System.ComponentModel.DisplayName("RTD Channel")]
    public List<ChannelRTD> Channels_RTD { get; set; }

    public SetupRTD()
    {
      ModuleType = Measured.ModuleTypeInfo.RTD;
      Channels_RTD = new List<ChannelRTD>();
      Sense = new SenseRTD();
    }
  }
}
