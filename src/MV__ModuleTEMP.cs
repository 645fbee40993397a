/*
 * Describes the TEMP module through inherited ModuleL fields, with three temperature inputs.
 */
namespace LanvoNix
{
    public class MV__ModuleTEMP : ModuleL
    {
        public MV__ModuleTEMP()
        {
            _ModuleType = ModuleTYPE.TEMP;

            _ModuleName = "TEMP";
            _ModuleDetail = "3-temperature sensing unit";
            _Image = Properties.Resources.A2500_ModuleTEMP;

            // The three temperature channels take slots 0 to 2, and slots 3 to 7 are None.
            _InputDetail0 = "Temperature_1";
            _InputDetail1 = "Temperature_2";
            _InputDetail2 = "Temperature_3";
            _InputDetail3 = "None";
            _InputDetail4 = "None";
            _InputDetail5 = "None";
            _InputDetail6 = "None";
            _InputDetail7 = "None";


        }
    }
}
