/*
 * Describes the DCM blower drive module through inherited ModuleL fields, the one module here that
 * labels every input.
 */
namespace LanvoNix
{
    public class MV__ModuleDCM : ModuleL
    {
        public MV__ModuleDCM()
        {
            _ModuleType = ModuleTYPE.DCM;

            _ModuleName = "DCM";
            _ModuleDetail = "3-phase blower motor drive unit";
            _Image = Properties.Resources.A2500_ModuleDCM;

            // All eight slots carry a label, from selector switch and remote or manual start and
            // stop through protection reset, selector bypass and damper open.
            _InputDetail0 = "Selector SW";
            _InputDetail1 = "Remote Start";
            _InputDetail2 = "Remote Stop";
            _InputDetail3 = "Manual Start";
            _InputDetail4 = "Manual Stop";
            _InputDetail5 = "Protection Reset";
            _InputDetail6 = "Selector Bypass SW";
            _InputDetail7 = "Damper Open";
        }
    }
}
