using System.Collections.Generic;
using System.Reflection;
using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Main.Setup
{
    /// <summary>
    /// The ten control logic values; ValueN is the parameter with Order N.
    /// </summary>
    public class MainControlLogicWatch : Watchable<StuffMainControlLogic>
    {
        public XObject Value0 { get; set; }
        public XObject Value1 { get; set; }
        public XObject Value2 { get; set; }
        public XObject Value3 { get; set; }
        public XObject Value4 { get; set; }
        public XObject Value5 { get; set; }
        public XObject Value6 { get; set; }
        public XObject Value7 { get; set; }
        public XObject Value8 { get; set; }
        public XObject Value9 { get; set; }

        /// <summary>
        /// Loads the read values, but a value the user has edited (state Changed) keeps the edit.
        /// </summary>
        public void MergeChangesByUser(IEnumerable<StuffMainControlLogic> data)
        {
            var edited = new Dictionary<PropertyInfo, object>();
            foreach (PropertyInfo info in GetType().GetProperties())
            {
                var xo = info.GetValue(this, null) as XObject;
                if (xo != null && xo.State == XObjectState.Changed)
                    edited[info] = xo.Parameter;
            }

            SetData(data);

            foreach (var pair in edited)
                ((XObject)pair.Key.GetValue(this, null)).Parameter = pair.Value;
        }
    }
}
