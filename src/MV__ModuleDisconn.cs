/*
 * Describes the DISCONN module through inherited ModuleL fields, mirroring CONN apart from its
 * type, name and picture.
 */
namespace LanvoNix
{
    public class MV__ModuleDisconn : ModuleL
    {
        public MV__ModuleDisconn()
        {

            _ModuleType = ModuleTYPE.DISCONN;
            _ModuleName = "DISCONN";
            _ModuleDetail = "Input Only";
            _Image = Properties.Resources.A2500_ModuleDisconn;

            // As in CONN, the detail text says Input Only, yet none of the eight inputs has a
            // label.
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
