using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700.Unit.Ctrl.Feedback
{
    /// <summary>
    /// A pending request for one subunit, filled into an IPending view.
    /// </summary>
    public class FeedbackRequest<T>
        where T : IStuff
    {
    }
}
