/*
 * Describes the CMD1P module through inherited ModuleL fields, adding damper feedback to the
 * contactor feedback layout.
 */
namespace LanvoNix
{
    public class MV__ModuleCMD1P : ModuleL
    {
        public MV__ModuleCMD1P()
        {
            _ModuleType = ModuleTYPE.CMD1P;
            _ModuleName = "CMD1P";
            _ModuleDetail = "3-phase contactor and damper interlock feedback unit";
            _Image = Properties.Resources.A2500_ModuleCMD1P;

            _InputDetail0 = "None";
            _InputDetail1 = "None";
            // Input 2 carries the damper feedback, and inputs 4 and 5 keep the MCCB and contactor
            // feedback, as in CM1P.
            _InputDetail2 = "Damper feedback";
            _InputDetail3 = "None";
            _InputDetail4 = "MCCB feedback";
            _InputDetail5 = "Contactor Feedback";
            _InputDetail6 = "None";
            _InputDetail7 = "None";


        }
    }
}
