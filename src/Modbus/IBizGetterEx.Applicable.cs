using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus
{
    public static partial class IBizGetterEx
    {
        #region [.A2500 Applicable.]
        /// <summary> Each entry writes only its chosen sections. </summary>
        public static void SetData<T>(this IModbus it, Func<A2500.Applicable<T>, A2500.IBizSetterSmart<T>> factory, IEnumerable<A2500.Applicable<T>> list)
        {
            var bizs = list.Select(f =>
            {
                var biz = factory(f);
                biz.FillData(f.Stuff, f.Sections);
                return biz;
            }).ToList();
            Transfer(it, bizs.SelectMany(f => f.GetBlocksWriteSmart()));
        }
        #endregion
    }
}
