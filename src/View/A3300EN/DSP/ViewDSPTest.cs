/*
 * A panel that sends typed text commands to a single device address through BizDsp and logs each
 * send and reply, stamped with the time, into the read-only output box. Text entered with the Send
 * button or the Enter key is normalized, handed to ParseCmd, and the result is formatted by
 * OnComplete. A RepeatCommand shares the designer Timer, which ticks every 1000 ms: while its
 * repeat flag is set, each tick resends RepeatString until the count is reached or Ctrl+C aborts
 * it. Up and Down walk a history of sent lines, and Save writes the log to a file.
 */
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LanvoNix.View.A3300EN.DSP
{
    [ToolboxItem(false)]
    public partial class ViewDSPTest : UserControl, IPollableRtu
    {
        /// <summary>
        /// Only UbClose_Click takes this lock, around removing the control and disposing it.
        /// </summary>
        private readonly object _syncObject = new object();

        private bool _isUserDisposable = false;
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                // Setting this also shows or hides the close button, which the designer creates
                // hidden.
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Holds at most one address, and it is passed to ParseCmd for every send.
        /// </summary>
        private List<string> _lastDeviceAddress = new List<string>();

        private BizDsp CMD;
        private RepeatCommand _repeatCmd;
        private LimitStack<string> _redoundoStack;

        public ViewDSPTest()
        {
            InitializeComponent();

            // Reflection depends on the private field name "_editingTextBox" and the static key
            // "EventPreviewKeyDown" ("PreviewKeyDownEvent" under Mono). If either is renamed,
            // GetValue gets null and the constructor throws.
            RemoveClickEvent(utbInput);
            utbInput.PreviewKeyDown += utbInput_PreviewKeyDown;
            CMD = new BizDsp();
            _repeatCmd = new RepeatCommand(Timer);
            // History of sent lines, created with a limit of 10 and read back by the Up and Down
            // keys.
            _redoundoStack = new LimitStack<string>(10);
        }

        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            // A null or empty address clears the shown address and reports no change, but keeps
            // the last stored address.
            if (deviceAddress == null || deviceAddress == string.Empty)
            {
                usDeviceAddress.Text = string.Empty;
                return false;
            }

            // The same address as before returns false, so the caller can tell whether anything
            // changed.
            if (deviceAddress.Equals(_lastDeviceAddress.FirstOrDefault()))
                return false;

            _lastDeviceAddress = new List<string> { deviceAddress };
            var value = _lastDeviceAddress.FirstOrDefault();
            usDeviceAddress.Text = value;

            return true;
        }

        public void AssignMany(List<string> deviceAddresses)
        {
            // Only the first entry is used. An empty list matches an empty stored list and returns
            // early; otherwise it empties the stored list and shows a null address.
            var value = deviceAddresses.Take(1);
            if (value.SequenceEqual(_lastDeviceAddress))
                return;

            _lastDeviceAddress = new List<string>(deviceAddresses.Take(1));

            var device = _lastDeviceAddress.FirstOrDefault();
            usDeviceAddress.Text = device;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
        }


        private void UbReset_Click(object sender, EventArgs e)
        {
            // With an empty log there is nothing to save, so no dialog is shown.
            if (tbOutput.Text.Length == 0) return;
            using (var sd = new SaveFileDialog())
            {
                sd.InitialDirectory = Application.StartupPath;
                sd.Filter = "Text|*.txt|All|*.*";
                var result = sd.ShowDialog();

                if (result == DialogResult.OK)
                {
                    System.IO.File.WriteAllText(sd.FileName, tbOutput.Text);
                }
            }
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The control closes only when it is hosted directly in a Panel; under any other
            // parent the button does nothing.
            if (!(Parent is Panel)) return;

            lock (_syncObject)
            {
                (Parent as Panel).Controls.Remove(this);
                Dispose();
            }
        }


        private void ubSend_Click(object sender, EventArgs e)
        {
            // While a repeat is running, the typed text is only echoed to the log and not sent.
            if(_repeatCmd.IsRepeat)
                tbOutput.AppendText(utbInput.Text);
            else
            {
                SendMessage(_lastDeviceAddress, utbInput.Text, false);
                _redoundoStack.Push(utbInput.Text);
            }

            utbInput.Text = string.Empty;
        }

        private void utbInput_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // WinForms does not tell the left Ctrl key from the right one, so either aborts a repeat.
            var boolCtrl = e.Control;
            switch (e.KeyCode)
            {
                // Behaves the same as the Send button, then clears the box and keeps focus on it
                // for the next command.
                case Keys.Enter:
                    var tb = sender as TextBox;
                    if (tb == null) return;
                    if(_repeatCmd.IsRepeat)
                        tbOutput.AppendText(tb.Text);
                    else
                    {
                        SendMessage(_lastDeviceAddress, tb.Text, false);
                        _redoundoStack.Push(tb.Text);
                    }

                    tb.Text = string.Empty;
                    tb.Focus();
                    break;
                case Keys.C:
                    // Ctrl+C aborts a repeat only if one is running; otherwise the key is left
                    // alone.
                    if (!boolCtrl) return;
                    if (!_repeatCmd.IsRepeat) return;

                    _repeatCmd.IsRepeat = false;
                    Timer.Stop();
                    Timer.Enabled = false;
                    tbOutput.AppendText(CommandFunction.ABORT_REPEAT + "\r\n");

                    break;
                case Keys.Up:
                    var tb2 = sender as TextBox;
                    if (tb2 == null) return;
                    // Up and Down replace the input with the previous or next entry from the
                    // history.
                    tb2.Text = _redoundoStack.GetPrev();
                    break;
                case Keys.Down:
                    var tb3 = sender as TextBox;
                    if (tb3 == null) return;
                    tb3.Text = _redoundoStack.GetNext();
                    break;
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // The repeat ends when the flag has been cleared or CurCnt has reached RepeatCnt. For
            // example, with RepeatCnt 3 and CurCnt 0, three ticks send (CurCnt 1 to 3) and the
            // fourth tick writes the end marker.
            if (!_repeatCmd.IsRepeat || !(_repeatCmd.RepeatCnt > _repeatCmd.CurCnt))
            {
                _repeatCmd.IsRepeat = false;
                Timer.Stop();
                Timer.Enabled = false;
                tbOutput.AppendText(CommandFunction.END_REPEAT + "\r\n");

                return;
            }

            _repeatCmd.CurCnt++;
            SendMessage(_lastDeviceAddress, _repeatCmd.RepeatString, true);
        }

        private void SendMessage(List<string> address, string text, bool isRepeat)
        {
            var tmpStr = text;
            // Repeat sends skip normalization and history, so the stored RepeatString goes to
            // ParseCmd as it is.
            if (isRepeat == false)
            {
                tmpStr = ConfirmMessage(text);
                _redoundoStack.Push(tmpStr);
            }
            var str = CMD.ParseCmd(address, tmpStr, _repeatCmd.SetReapeat);
            // The reply is labelled as a repeat if either the caller's flag or the repeat state
            // after parsing is set.
            OnComplete(str, (isRepeat || _repeatCmd.IsRepeat) == true);
        }

        private string ConfirmMessage(string text)
        {
            var str = string.Empty;

            if(string.IsNullOrEmpty(text))
            {
                // Empty input becomes a bare line break, so the parser still gets a line.
                return "\r\n";
            }

            if (_repeatCmd.IsRepeat == true)
            {
                tbOutput.AppendText(text);
                return "\r\n";
            }

            ShowSendMessage(text);
            // Commas and tabs become single spaces, in this order. For example, "a,\tb, c,d"
            // becomes "a,\tb c,d", then "a b c,d", then "a b c d".
            return text.Replace(", ", " ").Replace(",\t", " ").Replace("\t", " ").Replace(",", " ").Trim();
        }

        private void ShowSendMessage(string str)
        {
            var strRet = str;
            if (str.Length > 100)
                strRet = string.Join("", str.Select((f, i) => i + 1 == 0 ? $"{f}\r\n" : $"{f}"));
            tbOutput.AppendText("[" + DateTime.Now.ToString("HH:mm:ss") + "] Send > " + strRet + "\r\n");
        }

        private void OnComplete(string str, bool isRepeat)
        {
            // CLEARCODE empties the log, and a bare line break is echoed as a blank line. After
            // either case, the stamped line below is still written.
            if (str == CommandFunction.CLEARCODE)
                tbOutput.Clear();
            else if (str == "\r\n")
                tbOutput.AppendText(str);
            var output = "[" + DateTime.Now.ToString("HH:mm:ss") + "] ";
            if (isRepeat == true)
                output += $"Repeat {_repeatCmd.CurCnt} > ";
            else
                output += "Recv > ";
            // Replies longer than 70 characters start on their own line. Repeat lines get no
            // closing line break.
            if (str.Length > 70)
                output += "\r\n";
            output = output + str + (isRepeat == true ? "" : "\r\n");
            tbOutput.AppendText(output);
        }

        private void RemoveClickEvent(UserTextBox tb)
        {
            // Gets the inner editing box of the UserTextBox and removes every handler registered
            // on its PreviewKeyDown event. This leaves only this view's key handler on utbInput.
            var editingInfo = typeof(UserTextBox).GetField("_editingTextBox", BindingFlags.Instance | BindingFlags.NonPublic);
            var editingObj = editingInfo.GetValue(tb);
            var eventKeyDownInfo = typeof(Control).GetField("EventPreviewKeyDown", BindingFlags.NonPublic | BindingFlags.Static) ?? typeof(Control).GetField("PreviewKeyDownEvent", BindingFlags.NonPublic | BindingFlags.Static);
            var eventKeyDown = eventKeyDownInfo.GetValue(editingObj);

            // The Events property is looked up on the UserTextBox type but read from the inner
            // box, so it only resolves if the inner box inherits it through Component.
            PropertyInfo propInfo = tb.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);
            EventHandlerList eventHandlerList = (EventHandlerList)propInfo.GetValue(editingObj, null);
            eventHandlerList.RemoveHandler(eventKeyDown, eventHandlerList[eventKeyDown]);
        }
    }
}
