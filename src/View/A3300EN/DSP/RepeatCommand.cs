/*
 * Holds the state of a timer-driven command repeat. SetReapeat fits the repeat callback the
 * command handlers receive: it stores the command line and count, restarts CurCnt at 1, flags
 * IsRepeat and starts the timer.
 */
using System.Windows.Forms;

namespace LanvoNix.View.A3300EN.DSP
{
    public class RepeatCommand
    {
        public Timer _timer { get; set; }
        public string RepeatString { get; set; } = string.Empty;
        public int RepeatCnt { get; set; } = 0;
        public int CurCnt { get; set; } = 1;
        public bool IsRepeat { get; set; } = false;

        public RepeatCommand(Timer timer)
        {
            _timer = timer;
        }

        public void SetReapeat(string inputCmd, int repeatCount)
        {
            RepeatString = inputCmd;
            RepeatCnt = repeatCount;
            IsRepeat = true;
            CurCnt = 1;      
            if(!_timer.Enabled)_timer.Enabled = true;
            _timer.Start();
        }
    }
}
