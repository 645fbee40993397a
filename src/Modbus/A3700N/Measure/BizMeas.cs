/*
 * Builds the Modbus read blocks for one module's measured data and turns the words read into a
 * typed measurement object. The constructor picks a pair of delegates by module type. One delegate
 * lists word blocks relative to the module, and the other parses a 600-word buffer. Each block is
 * anchored at the module's base address, and GetBlocksRead hands the blocks out for polling.
 * MakeStuff is meant to run after those reads: it merges their buffers into one array and calls
 * the parser. For an ID outside the accepted range, or a type with no parser, the public methods
 * yield nothing or return null.
 */
using System.Linq;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
  public class BizMeas : IBizGetter<StuffMeas>
  {
    public ushort ModuleID { get; private set; }
    public ModuleType ModuleType { get; private set; }

    /// <summary>
    /// Stays null when GetInfo returns null; otherwise each entry gets its absolute read block in
    /// the constructor.
    /// </summary>
    private List<ModbusBlockMeas> _listMeasured;

    private InfoMeasCtor _innerMeasCtor;

    public BizMeas(ushort id, ModuleType moduleType)
    {
      this.ModuleID = id;
      this.ModuleType = moduleType;

      // The MAIN id maps to 10001, and other ids start at 10601 and step by 600 words, the same as
      // ModbusBlockMeas.MaxSize. For example, id MODULE_MIN + 2 gives 10601 + 1200 = 11801.
      var offset = (uint)((id == _MyConstants.MAIN) ? 10001 : 10601 + (id - _MyConstants.MODULE_MIN) * 600);

      _innerMeasCtor = GetInfo(moduleType);
      // Every entry GetInfo builds has both delegates, so the null checks on _innerMeasCtor in the
      // public methods also keep them off a null _listMeasured.
      if (_innerMeasCtor != null && _innerMeasCtor.MakeWords != null)
      {
        _listMeasured = _innerMeasCtor.MakeWords().ToList();
        foreach (var mb in _listMeasured)
          mb.MakeBlock(offset);
      }
    }

    /// <summary>
    /// The checks run lazily when the caller enumerates, not when this is called.
    /// </summary>
    public IEnumerable<IModbusBlock> GetBlocksRead()
    {
      // 유효한 ID인가?
      if (this.ModuleID != _MyConstants.MAIN && (_MyConstants.MODULE_MIN > this.ModuleID || this.ModuleID > _MyConstants.MODULE_MAX))
        yield break;

      // 모듈 타입이 확정되었는가?
      if (_innerMeasCtor == null || _innerMeasCtor.Constructor == null)
        yield break;

      // 실시간 데이터를 읽어온다.
      foreach (var item in _listMeasured)
        if (item.BlockToRead != null)
          yield return item.BlockToRead;
    }

    /// <summary>
    /// Words not covered by any block stay zero in the merged buffer the parser sees.
    /// </summary>
    public StuffMeas MakeStuff()
    {
      // 유효한 ID인가?
      if (this.ModuleID != _MyConstants.MAIN && (_MyConstants.MODULE_MIN > this.ModuleID || this.ModuleID > _MyConstants.MODULE_MAX))
        return null;

      // 모듈 타입이 확정되었는가?
      if (_innerMeasCtor == null || _innerMeasCtor.Constructor == null)
        return null;

      // Read/Write된 버퍼만으로 구성하고
      var buffer = ModbusBlockMeas.MakeBuffer(_listMeasured);

      // 모듈의 타입에 맞게 통신 데이터를 해석한다.
      var stuff = _innerMeasCtor.Constructor(buffer);
      if (stuff == null)
        return null;

      // Parsers only see raw words, so identity is stamped on here.
      stuff.ModuleID = this.ModuleID;
      stuff.ModuleType = this.ModuleType;
      return stuff;
    }

    /// <summary>
    /// Unlisted types return null, which turns off both reading and parsing for the module.
    /// </summary>
    private static InfoMeasCtor GetInfo(ModuleType type)
    {
      switch (type)
      {
        case ModuleType.Main: return new InfoMeasCtor(StuffMeasMain.MakeWords, StuffMeasMain.MakeStuff);
        case ModuleType.DIO: return new InfoMeasCtor(StuffMeasDIO.MakeWords, StuffMeasDIO.MakeStuff);
        case ModuleType.DI: return new InfoMeasCtor(StuffMeasDI.MakeWords, StuffMeasDI.MakeStuff);
        case ModuleType.DO: return new InfoMeasCtor(StuffMeasDO.MakeWords, StuffMeasDO.MakeStuff);
        case ModuleType.AI: return new InfoMeasCtor(StuffMeasAI.MakeWords, StuffMeasAI.MakeStuff);
        case ModuleType.AO: return new InfoMeasCtor(StuffMeasAO.MakeWords, StuffMeasAO.MakeStuff);
        case ModuleType.A4D2: return new InfoMeasCtor(StuffMeasA4D2.MakeWords, StuffMeasA4D2.MakeStuff);
        case ModuleType.A2D4: return new InfoMeasCtor(StuffMeasA2D4.MakeWords, StuffMeasA2D4.MakeStuff);
        case ModuleType.DC: return new InfoMeasCtor(StuffMeasDC.MakeWords, StuffMeasDC.MakeStuff);
        case ModuleType.RTD: return new InfoMeasCtor(StuffMeasRTD.MakeWords, StuffMeasRTD.MakeStuff);
        case ModuleType.ELD: return new InfoMeasCtor(StuffMeasELD.MakeWords, StuffMeasELD.MakeStuff);
        case ModuleType.TEMP: return new InfoMeasCtor(StuffMeasTEMP.MakeWords, StuffMeasTEMP.MakeStuff);
        default: return null;
      }
    }
  }
}
