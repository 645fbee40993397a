using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.Borderless
{
    /// <summary>
    /// A borderless popup that hosts one panel (an IPopupSupport UserControl) under its own
    /// caption. The panel closes it by setting ParentForm.DialogResult; a panel that finds its
    /// ParentForm is an IPopupView resizes the popup instead of itself.
    /// </summary>
    public class FormPopupBox : Form, IUserBorderless, IPopupView
    {
        #region Fields

        private const int CAPTION_HEIGHT = 28;
        private const int BORDER = 1;
        private const int SIZING_EDGE = 5;

        private readonly Panel _caption;
        private readonly Label _title;
        private readonly Button _close;
        private readonly Panel _body;
        private Control _ctrl;
        private bool? _resizable;

        #endregion

        public FormPopupBox() : this(CAPTION_HEIGHT)
        {
        }

        protected FormPopupBox(int captionHeight)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.KeyPreview = true;
            this.BackColor = Color.FromArgb(59, 66, 82);
            this.Padding = new Padding(BORDER);

            _title = new Label
            {
                Dock = DockStyle.Fill,
                ForeColor = Color.White,
                TextAlign = ContentAlignment.MiddleLeft,
                Padding = new Padding(6, 0, 0, 0),
            };
            _close = new Button
            {
                Dock = DockStyle.Right,
                Width = captionHeight + 8,
                Text = "\u00D7",
                FlatStyle = FlatStyle.Flat,
                ForeColor = Color.White,
                TabStop = false,
            };
            _close.FlatAppearance.BorderSize = 0;
            _close.Click += (ss, ee) => this.Close();
            _caption = new Panel { Dock = DockStyle.Top, Height = captionHeight };
            _caption.Controls.Add(_title);
            _caption.Controls.Add(_close);
            _body = new Panel { Dock = DockStyle.Fill, BackColor = SystemColors.Control };

            this.Controls.Add(_body);
            this.Controls.Add(_caption);

            _MyBorderless.InitializeBorderCaption(this, _caption, false);
            _MyBorderless.InitializeBorderTopless(this, _body);
        }

        #region Properties

        /// <summary>
        /// The hosted panel. The popup takes its size and, when it is an IPopupSupport, its title.
        /// </summary>
        public Control Ctrl
        {
            get { return _ctrl; }
            set
            {
                if (_ctrl != null) _body.Controls.Remove(_ctrl);
                _ctrl = value;
                if (_ctrl == null) return;

                // A resizable popup leaves an edge around the panel to drag.
                var size = _ctrl.Size;
                var edge = this.Resizable ? SIZING_EDGE : 0;
                _body.Padding = new Padding(edge);
                _ctrl.Dock = DockStyle.Fill;
                _body.Controls.Add(_ctrl);
                this.ClientSize = new Size(size.Width + (BORDER + edge) * 2, size.Height + _caption.Height + (BORDER + edge) * 2);
                this.Text = Support?.Title ?? _ctrl.Text;
            }
        }

        public bool Resizable => _resizable ?? (Support?.Resizable ?? false);

        private IPopupSupport Support => _ctrl as IPopupSupport;

        #endregion

        #region Overrides

        protected override void OnTextChanged(EventArgs e)
        {
            if (_title != null) _title.Text = this.Text;
            base.OnTextChanged(e);
        }

        /// <summary>
        /// The panel's prerequisites run before the popup is first shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Support?.DoPrerequisites();
            base.OnLoad(e);
        }

        /// <summary>
        /// Escape closes the popup with Cancel unless the panel ignores it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape && !(Support?.IgnoreEscape ?? false))
            {
                this.DialogResult = DialogResult.Cancel;
                if (!this.Modal) this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        /// <summary>
        /// Runs the action on the hosted panel when it is a T.
        /// </summary>
        public void RunIf<T>(Action<T> action) where T : class
        {
            var ctrl = _ctrl as T;
            if (ctrl != null) action(ctrl);
        }

        /// <summary>
        /// Overrides the panel's Resizable.
        /// </summary>
        protected void SetResizable(bool resizable)
        {
            _resizable = resizable;
        }
    }
}
