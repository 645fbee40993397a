/*
 * Declares one method that gives an int time offset for a UTC DateTime.
 */
using System;

namespace LanvoNix.Modbus.A2500.Main
{
    public interface ITimeConverter
    {
        int GetTimeOffset(DateTime utc);
    }
}
