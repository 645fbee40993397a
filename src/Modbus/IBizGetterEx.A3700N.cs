using System.Collections.Generic;

namespace LanvoNix.Modbus
{
    public static partial class IBizGetterEx
    {
        #region [.A3700N.]
        public static T GetData<T>(this IModbus it, A3700N.IBizGetter<T> biz)
        {
            Transfer(it, biz.GetBlocksRead());
            return biz.MakeStuff();
        }

        /// <summary> The same read, called on the Biz object. </summary>
        public static T GetData<T>(this A3700N.IBizGetter<T> biz, IModbus client)
        {
            return client.GetData(biz);
        }

        public static void SetData<T>(this IModbus it, A3700N.IBizSetter<T> biz, T data)
        {
            biz.FillData(data);
            Transfer(it, biz.GetBlocksWrite());
        }

        /// <summary> Only the chosen sections are filled and written. </summary>
        public static void SetData<T>(this IModbus it, A3700N.IBizSetterSmart<T> biz, T data, List<A3700N.SectionType> sections)
        {
            biz.FillData(data, sections);
            Transfer(it, biz.GetBlocksWriteSmart());
        }
        #endregion
    }
}
