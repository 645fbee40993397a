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
        #endregion
    }
}
