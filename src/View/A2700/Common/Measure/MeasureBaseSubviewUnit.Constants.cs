
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Common.Measure
{
    public partial class MeasureBaseSubviewUnit : UserControl
    {
        /// <summary>
        /// 온도 포멧
        /// {0} - 단위
        /// </summary>
        public static readonly string FORMAT_TEMPERATURE = "Temperature [°{0}]";
    }
}
