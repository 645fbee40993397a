/*
 * RTU counterpart of the TCP section-wise write delegate.
 */
using System.Collections.Generic;
using LanvoNix.Modbus;

namespace LanvoNix.View.A3300E
{
    public delegate void OnSetDataSmart<T, TSection>(ModbusRtuClient client, T data, List<TSection> sections);
}
