/*
 * Declares a subtype of WatchMeasuredDataInfo with an empty constructor, so all its behavior comes
 * from the base.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.Shared;
using LanvoNix.Util;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Measured.Other
{
    public class WatchMeasuredRmsInfo : WatchMeasuredDataInfo
    {
        public WatchMeasuredRmsInfo()
        {
        }
    }
}
