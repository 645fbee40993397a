/*
 * Lists feedback outcomes. Empty is 0 and the remaining values count up from 1.
 */
namespace LanvoNix.View.A2700.Unit.Kontrolle.Feedback
{
    public enum FeedbackResultType
    {
        Empty = 0,
        OK,
        ModbusError,
        Disconnected,
        Timeout,
        Cancelled
    }
}
