using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus
{
    public static partial class IBizGetterEx
    {
        #region [.A2300.]
        /// <summary> Reads each blob of the getter with FC 03, then makes the Stuff. </summary>
        public static T GetStuff<T>(this IModbus it, IModbusGetter<T> biz)
        {
            foreach (ModbusBlob blob in biz.GetReadBlobs())
                it.ReadHoldingRegisters(blob.Address, blob.Length, blob.Buffer);
            return biz.MakeStuff();
        }

        /// <summary> Fills the setter from the data, then writes each blob with FC 16. </summary>
        public static void SetStuff<T>(this IModbus it, IModbusSetter<T> biz, T data)
        {
            biz.FillStuff(data);
            foreach (ModbusBlob blob in biz.GetWriteBlobs())
                it.WriteMultipleRegisters(blob.Address, blob.Length, blob.Buffer);
        }
        #endregion
    }
}
