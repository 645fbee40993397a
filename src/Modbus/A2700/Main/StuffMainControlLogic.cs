using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2700.Main
{
    /// <summary>
    /// The ten control logic parameters of the incoming unit. ValueN is the value of the parameter
    /// whose Order is N (null when that slot is unused).
    /// </summary>
    public class StuffMainControlLogic
    {
        public List<ItemMainLogicParam> ListParameter { get; set; } = new List<ItemMainLogicParam>();

        public object Value0 { get { return GetValue(0); } set { SetValue(0, value); } }
        public object Value1 { get { return GetValue(1); } set { SetValue(1, value); } }
        public object Value2 { get { return GetValue(2); } set { SetValue(2, value); } }
        public object Value3 { get { return GetValue(3); } set { SetValue(3, value); } }
        public object Value4 { get { return GetValue(4); } set { SetValue(4, value); } }
        public object Value5 { get { return GetValue(5); } set { SetValue(5, value); } }
        public object Value6 { get { return GetValue(6); } set { SetValue(6, value); } }
        public object Value7 { get { return GetValue(7); } set { SetValue(7, value); } }
        public object Value8 { get { return GetValue(8); } set { SetValue(8, value); } }
        public object Value9 { get { return GetValue(9); } set { SetValue(9, value); } }

        private object GetValue(ushort order)
        {
            var item = ListParameter.FirstOrDefault(f => f.Order == order);
            return item == null ? null : item.Value;
        }

        private void SetValue(ushort order, object value)
        {
            var item = ListParameter.FirstOrDefault(f => f.Order == order);
            if (item != null) item.Value = value;
        }
    }
}
