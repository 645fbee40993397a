using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Util
{
    public static class UserAuthority
    {
        /// <summary>
        /// The password writes are checked against. The program holds none, so CheckPassword
        /// refuses every write.
        /// </summary>
        private static readonly string _password = null;

        public static AuthorityLevel Level { get; private set; } = AuthorityLevel.Zero;

        public static void SetLevel(AuthorityLevel level)
        {
            Level = level;
        }

        /// <summary>
        /// Asks for the password and returns OK only when it matches the one the program holds.
        /// With no password held, every answer is refused.
        /// </summary>
        public static DialogResult CheckPassword()
        {
            using (var form = new Form())
            using (var textBox = new TextBox())
            using (var buttonOk = new Button())
            using (var buttonCancel = new Button())
            {
                form.Text = "Password";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.ClientSize = new Size(260, 76);

                textBox.UseSystemPasswordChar = true;
                textBox.SetBounds(12, 12, 236, 20);

                buttonOk.Text = "OK";
                buttonOk.DialogResult = DialogResult.OK;
                buttonOk.SetBounds(92, 42, 75, 23);

                buttonCancel.Text = "Cancel";
                buttonCancel.DialogResult = DialogResult.Cancel;
                buttonCancel.SetBounds(173, 42, 75, 23);

                form.Controls.AddRange(new Control[] { textBox, buttonOk, buttonCancel });
                form.AcceptButton = buttonOk;
                form.CancelButton = buttonCancel;

                var result = form.ShowDialog();
                if (result != DialogResult.OK) return result;
                if (!string.IsNullOrEmpty(_password) && textBox.Text == _password) return DialogResult.OK;

                MessageBox.Show(string.IsNullOrEmpty(_password)
                        ? "No password is set for this program, so nothing can be written to the device."
                        : "The password is incorrect.",
                    "Password", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return DialogResult.Cancel;
            }
        }
    }
}
