/*
 * Describes the GW gateway module through inherited ModuleL fields.
 */
namespace LanvoNix
{
    public class MV__ModuleGW : ModuleL
    {
        public MV__ModuleGW()
        {
            _ModuleType = ModuleTYPE.GW;

            _ModuleName = "GW";
            _ModuleDetail = "Gateway To Fieldbus Unit";
            _Image = Properties.Resources.A2500_ModuleGW;

            // The gateway module defines no input labels, so all eight slots are None.
            _InputDetail0 = "None";
            _InputDetail1 = "None";
            _InputDetail2 = "None";
            _InputDetail3 = "None";
            _InputDetail4 = "None";
            _InputDetail5 = "None";
            _InputDetail6 = "None";
            _InputDetail7 = "None";


        }
    }
}
