using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Watch view model for the main unit's AC voltage readings (phase A alone for 1P2W, all phases
    /// and lines for the other wirings) and the frequency.
    /// </summary>
    public class MeasMcuAcWatch : Watchable<StuffMeasMcuAc>
    {
        #region == XObjects ===

        public XObject VLNA { get; set; }
        public XObject VLNB { get; set; }
        public XObject VLNC { get; set; }
        public XObject VLNAverage { get; set; }
        public XObject VFundLNA { get; set; }
        public XObject VFundLNB { get; set; }
        public XObject VFundLNC { get; set; }
        public XObject VThdLNA { get; set; }
        public XObject VThdLNB { get; set; }
        public XObject VThdLNC { get; set; }
        public XObject VFundLNAngleA { get; set; }
        public XObject VFundLNAngleB { get; set; }
        public XObject VFundLNAngleC { get; set; }
        public XObject VFundPhasorLNAX { get; set; }
        public XObject VFundPhasorLNAY { get; set; }
        public XObject VFundPhasorLNBX { get; set; }
        public XObject VFundPhasorLNBY { get; set; }
        public XObject VFundPhasorLNCX { get; set; }
        public XObject VFundPhasorLNCY { get; set; }
        public XObject VLLAB { get; set; }
        public XObject VLLBC { get; set; }
        public XObject VLLCA { get; set; }
        public XObject VFundLLAB { get; set; }
        public XObject VFundLLBC { get; set; }
        public XObject VFundLLCA { get; set; }
        public XObject VThdLLAB { get; set; }
        public XObject VThdLLBC { get; set; }
        public XObject VThdLLCA { get; set; }
        public XObject VFundLLAngleAB { get; set; }
        public XObject VFundLLAngleBC { get; set; }
        public XObject VFundLLAngleCA { get; set; }
        public XObject Frequency { get; set; }

        #endregion

        private readonly ProviderSingleAssociated ConvV = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvVPhasor = new ProviderSingleAssociated();

        public MeasMcuAcWatch()
        {
            _MethodsMeas.SetConv(ConvV, VLNA, VLNB, VLNC, VLNAverage, VFundLNA, VFundLNB, VFundLNC,
                VLLAB, VLLBC, VLLCA, VFundLLAB, VFundLLBC, VFundLLCA);
            _MethodsMeas.SetConv(ConvVPhasor, VFundPhasorLNAX, VFundPhasorLNAY, VFundPhasorLNBX, VFundPhasorLNBY,
                VFundPhasorLNCX, VFundPhasorLNCY);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VThdLNA, VThdLNB, VThdLNC, VThdLLAB, VThdLLBC, VThdLLCA,
                VFundLNAngleA, VFundLNAngleB, VFundLNAngleC, VFundLLAngleAB, VFundLLAngleBC, VFundLLAngleCA);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, Frequency);
        }

        /// <summary>
        /// Puts the linked voltage groups back to their default scale.
        /// </summary>
        public void ResetFormat()
        {
            ConvV.ResetFormat();
            ConvVPhasor.ResetFormat();
        }
    }
}
