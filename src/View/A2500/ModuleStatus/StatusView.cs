namespace LanvoNix.View.A2500.ModuleStatus
{
    using System.Windows.Forms;

    public partial class StatusView : UserControl, IPollableAlias, IPollable
    {
    }
}
