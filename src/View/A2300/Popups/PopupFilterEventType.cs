using LanvoNix.View.Common;

namespace LanvoNix.View.A2300.Popups
{
    /// <summary>
    /// The event-type filter of the measurement event screen.
    /// </summary>
    public class PopupFilterEventType : FilterCommon
    {
    }
}
