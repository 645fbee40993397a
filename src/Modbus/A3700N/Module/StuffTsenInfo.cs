/*
 * Holds decoded TSEN entries; the list starts empty, so BizStuffTsenInfo can add items directly.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Module
{
  public class StuffTsenInfo 
  {
    public List<ItemTsenInfo> TsenInfo { get; set; }

    public StuffTsenInfo()
    {
      TsenInfo = new List<ItemTsenInfo>();
    }
  }
}
