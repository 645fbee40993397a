using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
    /// <summary>
    /// One meter's full read for the flow screen: the 60 expression slots, the port settings and
    /// channels of each GW module, their measured values and the next numbers per flow.
    /// </summary>
    public class InnerConfigFlow
    {
        public List<ItemA2300UserExprAlter> ListExpr { get; set; }
        public List<ConfigGW> ListBase { get; set; }
        public List<ConfigGWChannel> ListChnl { get; set; }
        public List<MeasuredUserExpr> MeasuredExpr { get; set; }
        public List<MeasuredGWChannel> MeasuredChnl { get; set; }
        public AnnotationGlobal AnnotationGlobal { get; set; }

        /// <summary>
        /// The channels of every enabled expression, by expression slot and then channel.
        /// </summary>
        public IEnumerable<InnerPair> GetListPair()
        {
            return ListExpr.SelectMany(f => f.GetListPair())
                .OrderBy(f => f.ExprIndex)
                .ThenBy(f => f.ChannelID);
        }

        /// <summary>
        /// Moves each flow's next number past the highest unique number an enabled expression of
        /// that flow uses; a next number already beyond it stays.
        /// </summary>
        public void UpdateGlobal()
        {
            if (AnnotationGlobal == null) return;
            AnnotationGlobal.NextNumber_PCW = NextNumber(UserExprFlowType.PCW, AnnotationGlobal.NextNumber_PCW);
            AnnotationGlobal.NextNumber_CDA = NextNumber(UserExprFlowType.CDA, AnnotationGlobal.NextNumber_CDA);
            AnnotationGlobal.NextNumber_DI = NextNumber(UserExprFlowType.DI, AnnotationGlobal.NextNumber_DI);
            AnnotationGlobal.NextNumber_PN = NextNumber(UserExprFlowType.PN, AnnotationGlobal.NextNumber_PN);
            AnnotationGlobal.NextNumber_GN = NextNumber(UserExprFlowType.GN, AnnotationGlobal.NextNumber_GN);
        }

        private ushort NextNumber(UserExprFlowType flowType, ushort current)
        {
            var used = ListExpr
                .Where(f => f.Validity == EnableState.Enable && f.FlowType == flowType)
                .Select(f => f.UniqueNumber + 1)
                .DefaultIfEmpty(0)
                .Max();
            return (ushort)Math.Min(ushort.MaxValue, Math.Max(current, used));
        }
    }
}
