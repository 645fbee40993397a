/*
 * Chart layout by frame count, three or six, or none; backed by ushort.
 */
namespace LanvoNix.View.A3700.Wide
{
    public enum ChartType : ushort
    {
        Frame3,
        Frame6,
        None,
    }
}
