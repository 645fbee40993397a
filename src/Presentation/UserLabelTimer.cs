using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Shows the time since Restart as "mm:ss" in a control's Text, once a second, until Stop.
    /// </summary>
    public class UserLabelTimer : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 1000 };
        private readonly Stopwatch _watch = new Stopwatch();
        private Control _target;

        public UserLabelTimer()
        {
            _timer.Tick += (s, e) => Show();
        }

        /// <summary>
        /// Starts counting from zero into target.
        /// </summary>
        public void Restart(Control target)
        {
            _target = target;
            _watch.Restart();
            Show();
            _timer.Start();
        }

        /// <summary>
        /// Stops counting; the last time shown stays.
        /// </summary>
        public void Stop()
        {
            _timer.Stop();
            _watch.Stop();
            Show();
        }

        /// <summary>
        /// The "mm:ss" text of elapsed (minutes keep counting past 59).
        /// </summary>
        public static string Format(TimeSpan elapsed)
        {
            return string.Format("{0:00}:{1:00}", (int)elapsed.TotalMinutes, elapsed.Seconds);
        }

        private void Show()
        {
            if (_target == null || _target.IsDisposed) return;
            _target.Text = Format(_watch.Elapsed);
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
