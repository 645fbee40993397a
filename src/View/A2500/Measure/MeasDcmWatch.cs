using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Watch view model for the DC metering module: voltage, current, power, energy and DO states.
    /// </summary>
    public class MeasDcmWatch : Watchable<StuffMeasDcm>
    {
        #region == XObjects ===

        public XObject VDC { get; set; }
        public XObject VRms { get; set; }
        public XObject VRipple { get; set; }
        public XObject IDC { get; set; }
        public XObject IRms { get; set; }
        public XObject IRipple { get; set; }
        public XObject PDC { get; set; }
        public XObject PReal { get; set; }
        public XObject EDCRec { get; set; }
        public XObject EDCDel { get; set; }
        public XObject EDCSum { get; set; }
        public XObject EDCNet { get; set; }
        public XObject ERealRec { get; set; }
        public XObject ERealDel { get; set; }
        public XObject ERealSum { get; set; }
        public XObject ERealNet { get; set; }
        public XObject DOLogical { get; set; }
        public XObject DOPhysical { get; set; }
        public XObject EnergyUnit { get; set; }

        #endregion

        private readonly ProviderSingleAssociated ConvV = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvP = new ProviderSingleAssociated(3);

        public MeasDcmWatch()
        {
            _MethodsMeas.SetConv(ConvV, VDC, VRms);
            _MethodsMeas.SetConv(ConvI, IDC, IRms);
            _MethodsMeas.SetConv(ConvP, PDC, PReal);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VRipple, IRipple);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, EDCRec, EDCDel, EDCSum, EDCNet, ERealRec, ERealDel, ERealSum, ERealNet);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDOLogical, DOLogical);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDOPhysical, DOPhysical);
        }

        /// <summary>
        /// Picks the display scale of each linked group from a fresh reading; a null v passes nulls.
        /// </summary>
        public void SetFormat(StuffMeasDcm v)
        {
            ConvV.SetFormat(v?.VDC, v?.VRms);
            ConvI.SetFormat(v?.IDC, v?.IRms);
            ConvP.SetFormat(v?.PDC, v?.PReal);
        }
    }
}
