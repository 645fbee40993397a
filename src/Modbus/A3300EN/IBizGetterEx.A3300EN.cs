namespace LanvoNix.Modbus
{
    public static partial class IBizGetterEx
    {
        #region [.A3300EN.]
        public static T GetData<T>(this IModbus it, A3300EN.IBizGetter<T> biz)
        {
            biz.GetBlocksRead(it);
            return biz.MakeStuff();
        }

        public static void SetData<T>(this IModbus it, A3300EN.IBizSetter<T> biz, T data)
        {
            biz.FillData(data);
            biz.GetRegistersWrite(it);
        }
        #endregion
    }
}
