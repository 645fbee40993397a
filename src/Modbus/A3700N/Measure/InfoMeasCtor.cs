/*
 * Pairs the block-list factory with the buffer parser for one module type; BizMeas.GetInfo builds
 * it and BizMeas calls both delegates.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
  internal sealed class InfoMeasCtor
  {
    public Func<IEnumerable<ModbusBlockMeas>> MakeWords { get; private set; }

    public Func<ushort[], StuffMeas> Constructor { get; private set; }

    public InfoMeasCtor(Func<IEnumerable<ModbusBlockMeas>> make, Func<ushort[], StuffMeas> ctor)
    {
      MakeWords = make;
      Constructor = ctor;
    }
  }
}
