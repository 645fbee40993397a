/*
 * Describes the CMS3P module through inherited ModuleL fields: the same detail text as CMS1P, with
 * a different input layout.
 */
namespace LanvoNix
{
    public class MV__ModuleCMS3P : ModuleL
    {
        public MV__ModuleCMS3P()
        {
            _ModuleType = ModuleTYPE.CMS3P;

            _ModuleName = "CMS3P";
            _ModuleDetail = "3-phase contactor and starter interlock feedback unit";
            _Image = Properties.Resources.A2500_ModuleCMS3P;

            _InputDetail0 = "None";
            _InputDetail1 = "None";
            _InputDetail2 = "None";
            // Input 3 holds Motor Run, where CMS1P uses input 2; inputs 4 and 5 hold the same
            // feedback signals.
            _InputDetail3 = "Motor Run";
            _InputDetail4 = "MCCB Feedback";
            _InputDetail5 = "Contactor Feedback";
            _InputDetail6 = "None";
            _InputDetail7 = "None";


        }
    }
}
