/*
 * Reads the 10-word information record of one module and decodes it. Records lie back to back from
 * address 61, so id 1 reads 61–70 and id 3 reads 81–90. MakeStuff is meant to follow the read of
 * that block.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Module
{
  public sealed class BizStuffModuleInfo : IBizGetter<StuffModuleInfo>
  {
    private ushort _id;
    private ModbusBlockRead _rInfo;

    public BizStuffModuleInfo(ushort id)
    {
      _id = id;

      var baseAddr = 61u;
      var sizeOf1 = 10u;
      var offset = (_id - 1u) * sizeOf1;

      _rInfo = new ModbusBlockRead(0u, baseAddr + offset, sizeOf1);
    }

    public IEnumerable<IModbusBlock> GetBlocksRead()
    {
      yield return _rInfo;
    }

    public StuffModuleInfo MakeStuff()
    {
      // Word 0 of the record is not decoded; the serial number starts at word 4, and the versions
      // and revision are at words 6 to 8.
      var info = new StuffModuleInfo
      {
        ModuleID = _id,
        ConnState = (ConnectionState)_rInfo.Buffer[1],
        OperState = (OperationState)_rInfo.Buffer[2],
        ModuleType = (ModuleType)_rInfo.Buffer[3],
        SerialNumber = UInt16ArrayEx.ToSerialNumberWithoutCode(_rInfo.Buffer, 4),
        ApplicationVersion = _rInfo.Buffer[6],
        BootloaderVersion = _rInfo.Buffer[7],
        HardwareRevision = _rInfo.Buffer[8],
      };
      return info;
    }
  }
}
