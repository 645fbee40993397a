using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.UserExpr;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
    public static class InnerFlowExtensions
    {
        /// <summary>
        /// The channels of its own GW module that an enabled expression names; none for a disabled
        /// slot.
        /// </summary>
        public static IEnumerable<InnerPair> GetListPair(this ItemA2300UserExprAlter it)
        {
            if (it.Validity != EnableState.Enable) return Enumerable.Empty<InnerPair>();
            return it.BytesExpression.GetChannels()
                .Where(f => f.Item1 == it.GWModuleID)
                .Select(f => new InnerPair(it.Index, it.GWModuleID, f.Item2));
        }
    }
}
