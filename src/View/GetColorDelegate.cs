/*
 * Maps an object state to a display colour; internal by default.
 */
using System.Drawing;

namespace LanvoNix.View
{
    delegate Color GetColorDelegate(XObjectState state);
}
