/*
 * Describes the CMS1P module through inherited ModuleL fields, with the MCCB and contactor
 * feedback plus a motor-run input.
 */
namespace LanvoNix
{
    public class MV__ModuleCMS1P : ModuleL
    {
        public MV__ModuleCMS1P()
        {
            _ModuleType = ModuleTYPE.CMS1P;
            _ModuleName = "CMS1P";
            _ModuleDetail = "3-phase contactor and starter interlock feedback unit";
            _Image = Properties.Resources.A2500_ModuleCMS1P;

            // The unused slots here read NONE in capitals, while most other modules write None.
            _InputDetail0 = "NONE";
            _InputDetail1 = "NONE";
            // The motor-run signal sits on input 2; CMS3P has the same detail text but puts it on
            // input 3.
            _InputDetail2 = "Motor Run";
            _InputDetail3 = "NONE";
            _InputDetail4 = "MCCB feedback";
            _InputDetail5 = "Contactor Feedback";
            _InputDetail6 = "NONE";
            _InputDetail7 = "NONE";


        }
    }
}
