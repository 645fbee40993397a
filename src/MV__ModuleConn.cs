/*
 * Describes the CONN module through inherited ModuleL fields, with the detail text Input Only and
 * a picture.
 */
namespace LanvoNix
{
    public class MV__ModuleConn : ModuleL
    {
        public MV__ModuleConn()
        {
            _ModuleType = ModuleTYPE.CONN;

            _ModuleName = "CONN";
            _ModuleDetail = "Input Only";
            _Image = Properties.Resources.A2500_ModuleConn;

            // Despite that detail text, all eight input labels are None.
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
