/*
 * Declares Fill, which takes a list of feedback requests typed by an IStuff T.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700.Unit.Kontrolle.Feedback
{
    public interface IPending<T> where T : IStuff
    {
        void Fill(List<FeedbackRequest<T>> data);
    }
}
