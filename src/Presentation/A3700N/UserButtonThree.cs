using System.Windows.Forms;

namespace LanvoNix.Presentation.A3700N
{
    public class UserButtonThree : Button
    {
    }
}
