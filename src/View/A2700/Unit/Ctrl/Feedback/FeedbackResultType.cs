/*
 * Outcome of a feedback request, from empty and OK through to various failures.
 */
namespace LanvoNix.View.A2700.Unit.Ctrl.Feedback
{
    public enum FeedbackResultType
    {
        Empty,
        OK,
        ModbusError,
        Disconnected,
        Timeout,
        Cancelled,
    }
}
