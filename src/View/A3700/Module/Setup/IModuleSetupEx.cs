using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Setup;

namespace LanvoNix.View.A3700.Module.Setup
{
    public static class IModuleSetupEx
    {
        /// <summary>
        /// The setup panel of a module, filled from it. Only the DI and RTD modules have a panel;
        /// every other type gives null, which callers skip.
        /// </summary>
        public static Control CreateControl(SetupModule sub)
        {
            switch (sub.ModuleType)
            {
                case ModuleTypeInfo.DI: { var ret = new ViewSubSetupDI(); ret.RefreshData(sub); return ret; }
                case ModuleTypeInfo.RTD: { var ret = new ViewSubSetupRTD(); ret.RefreshData(sub); return ret; }
            }

            return null;
        }

        /// <summary>
        /// The properties named in an array expression (item => new object[] { item.A, item.B.X(),
        /// ... }), in array order: a boxed member, or the member a method is called on.
        /// </summary>
        public static List<PropertyInfo> GetPropertyInfoFromArray<T>(this Expression<Func<T, object[]>> expr)
        {
            var result = new List<PropertyInfo>();
            var array = expr.Body as NewArrayExpression;
            if (array == null) return result;

            foreach (var item in array.Expressions)
            {
                var e = item;
                while (true)
                {
                    if (e is UnaryExpression) e = ((UnaryExpression)e).Operand;
                    else if (e is MethodCallExpression) e = ((MethodCallExpression)e).Object ?? ((MethodCallExpression)e).Arguments.FirstOrDefault();
                    else break;
                }

                var member = e as MemberExpression;
                var prop = member == null ? null : member.Member as PropertyInfo;
                if (prop != null) result.Add(prop);
            }

            return result;
        }
    }
}
