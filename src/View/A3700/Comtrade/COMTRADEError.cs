/*
 * Which COMTRADE step failed: write, read or convert.
 */
using System;

namespace LanvoNix.View.A3700.Comtrade
{
    public enum COMTRADEError
    {
        Write,
        Read,
        Convert,
    }
}
