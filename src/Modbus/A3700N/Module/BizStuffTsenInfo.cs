/*
 * Reads information on up to six TSEN entries belonging to one TEMP id. GetBlocksRead yields a
 * write of that id to address 301 before the 61-word read from 302, and that order must be kept.
 * MakeStuff walks 10-word records and skips those marked None.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Module
{
  public sealed class BizStuffTsenInfo : IBizGetter<StuffTsenInfo>
  {
    private ushort _tempID;
    private ModbusBlockWrite _wTempId;
    private ModbusBlockRead _rInfo;

    public BizStuffTsenInfo(ushort id)
    {
      _tempID = id;

      _wTempId = new ModbusBlockWrite(0u, 300u + 1u, new[] { _tempID });
      _rInfo = new ModbusBlockRead(0u, 300u + 2u, 61u);
    }

    public IEnumerable<IModbusBlock> GetBlocksRead()
    {
      yield return _wTempId;
      yield return _rInfo;
    }

    public StuffTsenInfo MakeStuff()
    {
      var result = new StuffTsenInfo();

      var buffer = _rInfo.Buffer;
      var sizeOfTSEN = 10;
      for (int i = 0; i < 6; i++)
      {
        // 데이터가 없는 경우 무시
        int addr = (i * sizeOfTSEN) + 1;
        if (buffer[addr] == (ushort)TsenValidity.None)
          continue;

        // Add Data
        var item = new ItemTsenInfo
        {
          Validity = (buffer[addr] == (ushort)TsenValidity.Valid),
          TempID = _tempID,
          TsenID = buffer[addr + 1],
          SerialNumber = UInt16ArrayEx.ToSerialNumber(buffer, addr + 2),
          ApplicationVersion = buffer[addr + 5],
          BootloaderVersion = buffer[addr + 6],
          HardwareRevision = buffer[addr + 7],
          PcbVersion = buffer[addr + 8],
        };
        result.TsenInfo.Add(item);
      }

      return result;
    }
  }
}
