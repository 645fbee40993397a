using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Util
{
    public static class MessageBox2
    {
        private const string CAPTION_WARNING = "Warning";
        private const string MESSAGE_WARNING = "The settings will be written to the device. Do you want to continue?";
        private const string MESSAGE_MODEL_CHANGE = "Check that the selected model matches the connected device.";

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons,
            MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, string[] lines = null)
        {
            // Extra lines, when given, follow the message text.
            if (lines != null && lines.Length > 0)
                text = text + Environment.NewLine + string.Join(Environment.NewLine, lines);
            return MessageBox.Show(text, caption, buttons, MessageBoxIcon.None, defaultButton);
        }

        /// <summary>
        /// The system box sizes itself to the text, so the width is not applied.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, int width,
            MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, MessageBoxIcon.None, defaultButton);
        }

        /// <summary>
        /// Asks before a write; Yes goes ahead. No is the default button.
        /// </summary>
        public static DialogResult ShowWarning(bool confirmModelChange = false)
        {
            var text = confirmModelChange ? MESSAGE_WARNING + Environment.NewLine + MESSAGE_MODEL_CHANGE : MESSAGE_WARNING;
            return MessageBox.Show(text, CAPTION_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// Shows an error with its detail. Abort, Retry or Ignore is returned; the caller decides
        /// what each means.
        /// </summary>
        public static DialogResult ShowException(string message, string caption, string detail)
        {
            var text = string.IsNullOrEmpty(detail) ? message : detail;
            return MessageBox.Show(text, caption, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button3);
        }

        /// <summary>
        /// Shows the message with an OK button and one more button labelled customText, which runs
        /// customAction.
        /// </summary>
        public static DialogResult ShowCustom(string text, string caption, string customText, Action customAction)
        {
            using (var form = new Form())
            using (var label = new Label())
            using (var buttonCustom = new Button())
            using (var buttonOk = new Button())
            {
                form.Text = caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.ClientSize = new Size(340, 110);

                label.Text = text;
                label.SetBounds(12, 12, 316, 56);

                buttonCustom.Text = customText;
                buttonCustom.DialogResult = DialogResult.Yes;
                buttonCustom.SetBounds(128, 76, 119, 23);

                buttonOk.Text = "OK";
                buttonOk.DialogResult = DialogResult.OK;
                buttonOk.SetBounds(253, 76, 75, 23);

                form.Controls.AddRange(new Control[] { label, buttonCustom, buttonOk });
                form.AcceptButton = buttonOk;
                form.CancelButton = buttonOk;

                var result = form.ShowDialog();
                if (result == DialogResult.Yes && customAction != null) customAction();
                return result;
            }
        }

        /// <summary>
        /// The password gate before a write; see UserAuthority.CheckPassword.
        /// </summary>
        public static DialogResult CheckPassword()
        {
            return UserAuthority.CheckPassword();
        }
    }
}
