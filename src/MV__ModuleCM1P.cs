/*
 * Describes the CM1P module by filling in the fields it inherits from ModuleL: its type, name,
 * detail text, picture and a label for each of its eight inputs.
 */
namespace LanvoNix
{
    public class MV__ModuleCM1P : ModuleL
    {
        public MV__ModuleCM1P()
        {
            _ModuleType = ModuleTYPE.CM1P;

            _ModuleName = "CM1P";
            _ModuleDetail = "3-phase contactor feedback unit";
            _Image = Properties.Resources.A2500_ModuleCM1P;

            // Only inputs 4 and 5 are labelled, with the MCCB and contactor feedback; the other
            // six slots read None.
            _InputDetail0 = "None";
            _InputDetail1 = "None";
            _InputDetail2 = "None";
            _InputDetail3 = "None";
            _InputDetail4 = "MCCB feedback";
            _InputDetail5 = "Contactor feedback";
            _InputDetail6 = "None";
            _InputDetail7 = "None";


        }
    }
}
