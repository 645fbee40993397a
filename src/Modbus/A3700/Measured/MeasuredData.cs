/*
 * Groups one measured-data read into an info block, a main block and per-module blocks; Modules
 * starts as an empty list.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Measured
{
  public class MeasuredData
  {
    public MeasuredDataInfo Info
    {
      get;
      set;
    }

    public MeasuredDataMain Main
    {
      get;
      set;
    }


    public List<MeasuredDataModule> Modules
    {
      get;
      set;
    }


    public MeasuredData()
    {
      Modules = new List<MeasuredDataModule>();
    }
  }
}
