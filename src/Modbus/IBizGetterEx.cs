using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// Reads and writes a model's Biz objects: their blocks go out in order, in batches
    /// (SplitBlockAuto), then the Biz object makes its Stuff from the filled buffers.
    /// </summary>
    public static partial class IBizGetterEx
    {
        private static void Transfer(IModbus client, IEnumerable<IModbusBlock> blocks)
        {
            foreach (var batch in blocks.ToArray().SplitBlockAuto())
                client.ReadWriteExpandedMultiblockRegisters(batch);
        }

        #region [.A2500.]
        public static T GetData<T>(this IModbus it, A2500.IBizGetter<T> biz)
        {
            Transfer(it, biz.GetBlocksRead());
            return biz.MakeStuff();
        }

        /// <summary>
        /// One Biz object per id, from..to inclusive. The extra blocks go first, in the same
        /// transfer.
        /// </summary>
        public static List<T> GetData<T>(this IModbus it, Func<ushort, A2500.IBizGetter<T>> factory, ushort from, ushort to, params IModbusBlock[] extra)
        {
            var bizs = Enumerable.Range(from, to - from + 1).Select(id => factory((ushort)id)).ToList();
            Transfer(it, extra.Concat(bizs.SelectMany(f => f.GetBlocksRead())));
            return bizs.Select(f => f.MakeStuff()).ToList();
        }

        /// <summary> Every unit id, 0 to 40. </summary>
        public static List<T> GetData<T>(this IModbus it, Func<ushort, A2500.IBizGetter<T>> factory)
        {
            return GetData(it, factory, 0, 40);
        }

        public static List<T> GetData<T, TIn>(this IModbus it, Func<TIn, A2500.IBizGetter<T>> factory, IEnumerable<TIn> list)
        {
            var bizs = list.Select(factory).ToList();
            Transfer(it, bizs.SelectMany(f => f.GetBlocksRead()));
            return bizs.Select(f => f.MakeStuff()).ToList();
        }

        public static void SetData<T>(this IModbus it, A2500.IBizSetter<T> biz, T data)
        {
            biz.FillData(data);
            Transfer(it, biz.GetBlocksWrite());
        }

        /// <summary> Only the chosen sections are filled and written. </summary>
        public static void SetData<T>(this IModbus it, A2500.IBizSetterSmart<T> biz, T data, List<A2500.SectionType> sections)
        {
            biz.FillData(data, sections);
            Transfer(it, biz.GetBlocksWriteSmart());
        }

        public static void SetData<T>(this IModbus it, Func<T, A2500.IBizSetter<T>> factory, IEnumerable<T> list)
        {
            var bizs = list.Select(f =>
            {
                var biz = factory(f);
                biz.FillData(f);
                return biz;
            }).ToList();
            Transfer(it, bizs.SelectMany(f => f.GetBlocksWrite()));
        }
        #endregion
    }
}
