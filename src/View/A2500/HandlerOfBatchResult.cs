/*
 * Declares completion callbacks that carry the elapsed time, plus either a batch result with a
 * changed flag or a typed list.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.A2500;

namespace LanvoNix.View.A2500
{
    public delegate void OnComplete(TimeSpan elapsed);
    public delegate void OnCompleteApply(TimeSpan elapsed, XBatchResult batchResult, bool isChanged);
    public delegate void OnComplete<T>(TimeSpan elapsed, List<T> data);
}
