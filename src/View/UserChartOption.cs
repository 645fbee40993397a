/*
 * Chart options as bit flags: markers and zoom on X and Y.
 */
using System;

namespace LanvoNix.View
{
    [Flags()]
    public enum UserChartOption
    {
        None = 0,
        ShowMarker = 0x01,
        ZoomX = 0x02,
        ZoomY = 0x04,
    }
}
