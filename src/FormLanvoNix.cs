/*
 * A borderless launcher window that draws its own title bar from child controls and offers five
 * buttons, each opening the form for one model. WndProc takes over the non-client messages: it
 * hands size calculation and position changes to _MyBorderless, suppresses non-client painting,
 * and keeps the drawn title, maximize glyph and active colours in step with the window. Hit
 * testing turns WS_EX_COMPOSITED on through SetAntiFlicker, and the end of a size or move turns it
 * off; CreateParams reads that flag whenever the styles are rebuilt. RunAs opens a form in-process
 * under a debugger, and otherwise starts another copy of the executable with a model argument. The
 * constructor must run InitializeComponent before InitializeBorderless, because the latter uses
 * the controls created by the former.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Native;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;

namespace LanvoNix
{
    public class FormLanvoNix : Form, IUserBorderless
    {
        private UserShape usTitle;
        private System.Windows.Forms.Label lSymbol;
        private Panel bpSystem;
        private UserButtonControl ubClose;
        private UserButtonControl ubMaximize;
        private UserButtonControl ubMinimize;
        private System.Windows.Forms.Label lBorderT;
        private Panel panel1;
        private UserButtonTitle ubA3700;
        private UserButtonTitle ubA3301;
        private UserShape userShape1;
        private UserButtonTitle ubA2700;
        private UserButtonTitle ubA2500;
        private System.Windows.Forms.Label label5;
        private UserButtonTitle ubA2300;
        private Panel bpWindow;

        public bool Resizable => true;

        /// <summary>
        /// The program version, shown in the title bar.
        /// </summary>
        public string TextVersion
        {
            get { return _textVersion; }
            set
            {
                // The Text assignment below sends WM_SETTEXT, and WndProc then copies Text into
                // usTitle again, so both always show the same string.
                _textVersion = value;
                usTitle.Text = $"LanvoNix {value}";
                Text = usTitle.Text;
            }
        }

        private string _textVersion;

        public FormLanvoNix()
        {
            // InitializeBorderless reads usTitle and the caption controls, so it must come after
            // InitializeComponent has created them.
            this.InitializeComponent();
            this.InitializeBorderless();
            this.Icon = Properties.Resources.LanvoNix_Icon;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The version strings are filled in before base.OnLoad, so any Load handlers already
            // see them instead of the designer placeholder "Version".
            ubA2300.TextSub = Program.VersionA2300;
            ubA2500.TextSub = Program.VersionA2500;
            ubA2700.TextSub = Program.VersionA2700;
            ubA3301.TextSub = Program.VersionA3301;
            ubA3700.TextSub = Program.VersionA3700;
            base.OnLoad(e);
        }

        #region Borderless

        private const WindowMessages WM_NCUAHDRAWCAPTION = (WindowMessages)0xAE;

        /// <summary>
        /// Lets the first debugger-attached RunAs call set up logging and authority once per form.
        /// </summary>
        private bool _isFirstRun = true;
        /// <summary>
        /// A value of -1 means not captured yet; the first CreateParams read stores the base
        /// extended style here, so it can be restored when anti-flicker is turned off.
        /// </summary>
        private int _originExStyle = -1;
        /// <summary>
        /// Read by CreateParams; only SetAntiFlicker changes it.
        /// </summary>
        private bool _enableAntiFlicker = false;

        protected override CreateParams CreateParams
        {
            get
            {
                if (_originExStyle == -1)
                {
                    _originExStyle = base.CreateParams.ExStyle;
                }
                CreateParams p = base.CreateParams;
                // When anti-flicker is off, the extended style goes back to the captured original,
                // which drops WS_EX_COMPOSITED and any other bit added since.
                if (_enableAntiFlicker)
                    p.ExStyle |= ExtendedWindowStyles.WS_EX_COMPOSITED;
                else
                    p.ExStyle = _originExStyle;
                // These style bits are always added, so the native window keeps its sizing frame,
                // caption, system menu and min/max boxes even though FormBorderStyle is None.
                p.Style |= WindowStyles.WS_MAXIMIZEBOX | WindowStyles.WS_MINIMIZEBOX | WindowStyles.WS_THICKFRAME | WindowStyles.WS_SYSMENU | WindowStyles.WS_CAPTION;
                return p;
            }
        }

        protected override void WndProc(ref Message m)
        {
            // In the designer, every message gets default processing, so none of the custom
            // handling below runs.
            if (DesignMode)
            {
                base.WndProc(ref m);
                return;
            }
            WindowMessages message = (WindowMessages)m.Msg;
            switch (message)
            {
                // This message is swallowed with no default or base processing.
                case WM_NCUAHDRAWCAPTION:
                    return;
                case WindowMessages.WM_NCCALCSIZE:
                    {
                        _MyBorderless.WmNCCalcSize(this, ref m);
                        // The top resize strip is disabled while the window is maximized, since a
                        // maximized window cannot be resized from its edge.
                        this.lBorderT.Enabled = this.GetMinMaxState() != FormWindowState.Maximized;
                        return;
                    }
                case WindowMessages.WM_SETTEXT:
                    {
                        // This keeps the drawn title in step with Text. DefWndProc stores the
                        // text first, so Text reads the new one; base.WndProc is skipped.
                        this.DefWndProc(ref m);
                        this.usTitle.Text = this.Text;
                        return;
                    }
                case WindowMessages.WM_NCACTIVATE:
                    {
                        // If the window is not minimized, control jumps to the WM_NCPAINT case,
                        // which returns TRUE without default painting. If it is minimized, the
                        // message gets default handling only.
                        if (this.GetMinMaxState() != FormWindowState.Minimized)
                            goto case WindowMessages.WM_NCPAINT;
                        this.DefWndProc(ref m);
                        return;
                    }
                case WindowMessages.WM_NCPAINT:
                    {
                        m.Result = NativeConstants.TRUE;
                        return;
                    }
                case WindowMessages.WM_WINDOWPOSCHANGED:
                    {
                        // UpdateBounds runs first so that _MyBorderless and later code read the
                        // new position. Base processing is then skipped in favour of DefWndProc.
                        this.UpdateBounds();
                        _MyBorderless.WmWindowPosChanged(this, ref m);
                        this.DefWndProc(ref m);
                        return;
                    }
                case WindowMessages.WM_EXITSIZEMOVE:
                    {
                        this.SetAntiFlicker(false);
                        // Breaking, instead of returning, lets base.WndProc still handle the
                        // message after the style is reset.
                        break;
                    }
                case WindowMessages.WM_SIZE:
                    {
                        // The maximize button shows one of two glyph strings from _MyBorderless,
                        // chosen by the state after the resize.
                        ubMaximize.Text = this.GetMinMaxState() == FormWindowState.Maximized ? _MyBorderless.MAXIMIZED : _MyBorderless.NORMAL;
                        break;
                    }
                case WindowMessages.WM_NCHITTEST:
                    {
                        // Compositing is switched on at hit testing, before a drag or resize can
                        // begin, and is switched off again at WM_EXITSIZEMOVE.
                        this.SetAntiFlicker(true);
                        this.DefWndProc(ref m);
                        return;
                    }
                case WindowMessages.WM_ACTIVATE:
                    {
                        // Any non-zero wParam counts as active. The symbol is then enabled and the
                        // title turns white; otherwise the title is dimmed to Gainsboro.
                        bool active = m.WParam.ToInt32() != 0;
                        this.lSymbol.Enabled = active;
                        this.usTitle.ForeColor = active ? Color.White : Color.Gainsboro;
                        break;
                    }
            }
            base.WndProc(ref m);

        }

        private void InitializeBorderless()
        {
            this.usTitle.Text = this.Text;
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            _MyBorderless.InitializeBorderCaption(this, this.lSymbol, true);
            _MyBorderless.InitializeBorderCaption(this, this.bpSystem, false);
            _MyBorderless.InitializeBorderCtrlBox(this, this.ubMaximize, this.ubMinimize, this.ubClose);
            _MyBorderless.InitializeBorderTop(this, this.lBorderT);
            _MyBorderless.InitializeBorderTopless(this, this.bpWindow);
        }

        public void SetAntiFlicker(bool enable)
        {
            if (this._enableAntiFlicker != enable)
            {
                this._enableAntiFlicker = enable;
                // Assigning MaximizeBox makes the form reapply its window styles, which re-reads
                // CreateParams with the new flag. The surrounding check avoids doing this when
                // nothing changed.
                this.MaximizeBox = true;
            }
        }

        #endregion Borderless

        #region Control

        private void RunAs(string arguments)
        {
            // With a debugger attached, forms open inside this process so they can be debugged.
            // The first call also turns logging off and raises the authority level to Developer.
            if (Debugger.IsAttached)
            {
                if (_isFirstRun)
                {
                    _isFirstRun = false;
                    UserConstants.Logless = true;
                    UserAuthority.SetLevel(AuthorityLevel.Developer);
                }
                // Any argument not listed here does nothing.
                switch (arguments)
                {
                    case "-a2300":
                        FormLanvoNix.ShowOrFocus<FormA2300>(Program.TitleA2300);
                        break;

                    case "-a2500":
                        FormLanvoNix.ShowOrFocus<FormA2500>(Program.TitleA2500);
                        break;

                    case "-a2700":
                        FormLanvoNix.ShowOrFocus<FormA2700>(Program.TitleA2700);
                        break;

                    case "-a3301":
                        FormLanvoNix.ShowOrFocus<FormA3300E>(Program.TitleA3301);
                        break;

                    case "-a3700":
                        FormLanvoNix.ShowOrFocus<FormA3700>(Program.TitleA3700);
                        break;
                }
            }
            else
            {
                // Outside a debugger, each click starts a new process of this same executable with
                // the model argument, in the current working directory.
                ProcessStartInfo processStartInfo = new ProcessStartInfo
                {
                    WorkingDirectory = Environment.CurrentDirectory,
                    FileName = Application.ExecutablePath,
                    Arguments = arguments
                };
                try
                {
                    // Only the returned Process object is disposed, not the started program; any
                    // exception from starting it is caught and ignored.
                    using (Process.Start(processStartInfo)) { }
                }
                catch { }
            }
        }

        private static void ShowOrFocus<T>(string title) where T : Form, new()
        {
            // Only one form of each type is kept open: an existing one is focused, and only a new
            // one gets the title set.
            Form form = Application.OpenForms.OfType<T>().FirstOrDefault();
            if (form == null)
            {
                form = new T { Text = title };
                form.Show();
            }
            else
            {
                form.Focus();
            }
        }

        private void ubA2300_Click(object sender, EventArgs e) => this.RunAs("-a2300");

        private void ubA3700_Click(object sender, EventArgs e) => this.RunAs("-a3700");

        private void ubA3301_Click(object sender, EventArgs e) => this.RunAs("-a3301");

        private void ubA2700_Click(object sender, EventArgs e) => this.RunAs("-a2700");

        private void ubA2500_Click(object sender, EventArgs e) => this.RunAs("-a2500");

        #endregion Control

        #region Component

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The title bar bpSystem is 32 px tall. lSymbol is docked left, the control buttons in
        /// panel1 are docked right, and usTitle fills the space between them, with the 5 px
        /// lBorderT strip above. bpWindow fills the rest and holds the model buttons, each 40 px
        /// tall and spaced 45 px apart, from y 23 to y 203. The client size equals MinimumSize, 360
        /// by 305.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLanvoNix));
            this.lSymbol = new System.Windows.Forms.Label();
            this.bpSystem = new System.Windows.Forms.Panel();
            this.lBorderT = new System.Windows.Forms.Label();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonControl();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonControl();
            this.ubClose = new LanvoNix.Presentation.UserButtonControl();
            this.label5 = new System.Windows.Forms.Label();
            this.bpWindow = new System.Windows.Forms.Panel();
            this.ubA2300 = new LanvoNix.Presentation.UserButtonTitle();
            this.ubA2500 = new LanvoNix.Presentation.UserButtonTitle();
            this.ubA2700 = new LanvoNix.Presentation.UserButtonTitle();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.ubA3301 = new LanvoNix.Presentation.UserButtonTitle();
            this.ubA3700 = new LanvoNix.Presentation.UserButtonTitle();
            this.bpSystem.SuspendLayout();
            this.panel1.SuspendLayout();
            this.bpWindow.SuspendLayout();
            this.SuspendLayout();
            // 
            // lSymbol
            // 
            this.lSymbol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(66)))), ((int)(((byte)(82)))));
            this.lSymbol.Dock = System.Windows.Forms.DockStyle.Left;
            this.lSymbol.Image = global::LanvoNix.Properties.Resources._Icon24;
            this.lSymbol.Location = new System.Drawing.Point(0, 0);
            this.lSymbol.Margin = new System.Windows.Forms.Padding(0);
            this.lSymbol.Name = "lSymbol";
            this.lSymbol.Size = new System.Drawing.Size(30, 32);
            this.lSymbol.TabIndex = 0;
            // 
            // bpSystem
            // 
            this.bpSystem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(66)))), ((int)(((byte)(82)))));
            this.bpSystem.Controls.Add(this.lBorderT);
            this.bpSystem.Controls.Add(this.usTitle);
            this.bpSystem.Controls.Add(this.lSymbol);
            this.bpSystem.Controls.Add(this.panel1);
            this.bpSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.bpSystem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bpSystem.Location = new System.Drawing.Point(0, 0);
            this.bpSystem.Name = "bpSystem";
            this.bpSystem.Size = new System.Drawing.Size(360, 32);
            this.bpSystem.TabIndex = 0;
            // 
            // lBorderT
            // 
            this.lBorderT.BackColor = System.Drawing.Color.Fuchsia;
            this.lBorderT.Dock = System.Windows.Forms.DockStyle.Top;
            this.lBorderT.Enabled = false;
            this.lBorderT.Location = new System.Drawing.Point(30, 0);
            this.lBorderT.Name = "lBorderT";
            this.lBorderT.Size = new System.Drawing.Size(221, 5);
            this.lBorderT.TabIndex = 1;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(66)))), ((int)(((byte)(82)))));
            this.usTitle.BorderCorner = LanvoNix.Presentation.UserShape.BorderCornerType.None;
            this.usTitle.CustomObject = null;
            this.usTitle.DefaultText = "";
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usTitle.Enabled = false;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usTitle.ForeColor = System.Drawing.Color.White;
            this.usTitle.Location = new System.Drawing.Point(30, 0);
            this.usTitle.Margin = new System.Windows.Forms.Padding(0);
            this.usTitle.MaximumRatio = 0.95F;
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(221, 32);
            this.usTitle.TabIndex = 2;
            this.usTitle.Text = "LanvoNix";
            this.usTitle.UseGraphicPath = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(49)))), ((int)(((byte)(66)))));
            this.panel1.Controls.Add(this.ubMinimize);
            this.panel1.Controls.Add(this.ubMaximize);
            this.panel1.Controls.Add(this.ubClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(251, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(109, 32);
            this.panel1.TabIndex = 3;
            // 
            // ubMinimize
            // 
            this.ubMinimize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(66)))), ((int)(((byte)(82)))));
            this.ubMinimize.Dock = System.Windows.Forms.DockStyle.Right;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 11F);
            this.ubMinimize.ForeColor = System.Drawing.Color.White;
            this.ubMinimize.Location = new System.Drawing.Point(0, 0);
            this.ubMinimize.Margin = new System.Windows.Forms.Padding(0);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 1);
            this.ubMinimize.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.ubMinimize.Size = new System.Drawing.Size(33, 32);
            this.ubMinimize.TabIndex = 0;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "0";
            this.ubMinimize.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            // 
            // ubMaximize
            // 
            this.ubMaximize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(66)))), ((int)(((byte)(82)))));
            this.ubMaximize.Dock = System.Windows.Forms.DockStyle.Right;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 11F);
            this.ubMaximize.ForeColor = System.Drawing.Color.White;
            this.ubMaximize.Location = new System.Drawing.Point(33, 0);
            this.ubMaximize.Margin = new System.Windows.Forms.Padding(0);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 1);
            this.ubMaximize.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.ubMaximize.Size = new System.Drawing.Size(33, 32);
            this.ubMaximize.TabIndex = 1;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "1";
            this.ubMaximize.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            // 
            // ubClose
            // 
            this.ubClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(56)))), ((int)(((byte)(54)))));
            this.ubClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 11F);
            this.ubClose.ForeColor = System.Drawing.Color.White;
            this.ubClose.Location = new System.Drawing.Point(66, 0);
            this.ubClose.Margin = new System.Windows.Forms.Padding(0);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(0, 1);
            this.ubClose.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.ubClose.Size = new System.Drawing.Size(43, 32);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
            this.label5.Location = new System.Drawing.Point(266, 250);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 11);
            this.label5.TabIndex = 6;
            // 
            // bpWindow
            // 
            this.bpWindow.Controls.Add(this.ubA2300);
            this.bpWindow.Controls.Add(this.label5);
            this.bpWindow.Controls.Add(this.ubA2500);
            this.bpWindow.Controls.Add(this.ubA2700);
            this.bpWindow.Controls.Add(this.userShape1);
            this.bpWindow.Controls.Add(this.ubA3301);
            this.bpWindow.Controls.Add(this.ubA3700);
            this.bpWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bpWindow.Location = new System.Drawing.Point(0, 32);
            this.bpWindow.Name = "bpWindow";
            this.bpWindow.Size = new System.Drawing.Size(360, 273);
            this.bpWindow.TabIndex = 1;
            // 
            // ubA2300
            // 
            this.ubA2300.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ubA2300.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(66)))), ((int)(((byte)(82)))));
            this.ubA2300.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(26)))), ((int)(((byte)(39)))));
            this.ubA2300.BorderColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(26)))), ((int)(((byte)(39)))));
            this.ubA2300.CornerBottomRight = false;
            this.ubA2300.CornerTopRight = false;
            this.ubA2300.Cursor = System.Windows.Forms.Cursors.Default;
            this.ubA2300.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubA2300.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.ubA2300.ForeColor = System.Drawing.Color.White;
            this.ubA2300.Location = new System.Drawing.Point(13, 23);
            this.ubA2300.Name = "ubA2300";
            this.ubA2300.Padding = new System.Windows.Forms.Padding(6, 0, 8, 8);
            this.ubA2300.PaddingSub = new System.Windows.Forms.Padding(6, 0, 8, 9);
            this.ubA2300.Size = new System.Drawing.Size(334, 40);
            this.ubA2300.TabIndex = 0;
            this.ubA2300.Text = "Accura 2300[S]/2350";
            this.ubA2300.TextSub = "Version";
            this.ubA2300.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(67)))), ((int)(((byte)(82)))));
            this.ubA2300.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(26)))), ((int)(((byte)(39)))));
            this.ubA2300.UseGraphicPath = true;
            this.ubA2300.UseMnemonic = false;
            this.ubA2300.Click += new System.EventHandler(this.ubA2300_Click);
            // 
            // ubA2500
            // 
            this.ubA2500.AllowNarrowSetWidth = true;
            this.ubA2500.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ubA2500.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(66)))), ((int)(((byte)(82)))));
            this.ubA2500.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(26)))), ((int)(((byte)(39)))));
            this.ubA2500.BorderColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(26)))), ((int)(((byte)(39)))));
            this.ubA2500.CornerBottomRight = false;
            this.ubA2500.CornerTopRight = false;
            this.ubA2500.Cursor = System.Windows.Forms.Cursors.Default;
            this.ubA2500.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubA2500.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.ubA2500.ForeColor = System.Drawing.Color.White;
            this.ubA2500.Location = new System.Drawing.Point(13, 68);
            this.ubA2500.Name = "ubA2500";
            this.ubA2500.Padding = new System.Windows.Forms.Padding(6, 0, 8, 8);
            this.ubA2500.PaddingSub = new System.Windows.Forms.Padding(6, 0, 8, 9);
            this.ubA2500.Size = new System.Drawing.Size(334, 40);
            this.ubA2500.TabIndex = 1;
            this.ubA2500.Text = "Accura 2500/2550";
            this.ubA2500.TextSub = "Version";
            this.ubA2500.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(67)))), ((int)(((byte)(82)))));
            this.ubA2500.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(26)))), ((int)(((byte)(39)))));
            this.ubA2500.UseGraphicPath = true;
            this.ubA2500.UseMnemonic = false;
            this.ubA2500.Click += new System.EventHandler(this.ubA2500_Click);
            // 
            // ubA2700
            // 
            this.ubA2700.AllowNarrowSetWidth = true;
            this.ubA2700.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ubA2700.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(66)))), ((int)(((byte)(82)))));
            this.ubA2700.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(26)))), ((int)(((byte)(39)))));
            this.ubA2700.BorderColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(26)))), ((int)(((byte)(39)))));
            this.ubA2700.CornerBottomRight = false;
            this.ubA2700.CornerTopRight = false;
            this.ubA2700.Cursor = System.Windows.Forms.Cursors.Default;
            this.ubA2700.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubA2700.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.ubA2700.ForeColor = System.Drawing.Color.White;
            this.ubA2700.Location = new System.Drawing.Point(13, 113);
            this.ubA2700.Name = "ubA2700";
            this.ubA2700.Padding = new System.Windows.Forms.Padding(6, 0, 8, 8);
            this.ubA2700.PaddingSub = new System.Windows.Forms.Padding(6, 0, 8, 9);
            this.ubA2700.Size = new System.Drawing.Size(334, 40);
            this.ubA2700.TabIndex = 2;
            this.ubA2700.Text = "Accura 2700/2750";
            this.ubA2700.TextSub = "Version";
            this.ubA2700.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(67)))), ((int)(((byte)(82)))));
            this.ubA2700.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(26)))), ((int)(((byte)(39)))));
            this.ubA2700.UseGraphicPath = true;
            this.ubA2700.UseMnemonic = false;
            this.ubA2700.Click += new System.EventHandler(this.ubA2700_Click);
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userShape1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(199)))), ((int)(((byte)(199)))));
            this.userShape1.Location = new System.Drawing.Point(13, 250);
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new System.Windows.Forms.Padding(1);
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(150, 12);
            this.userShape1.TabIndex = 5;
            this.userShape1.Tag = "";
            this.userShape1.Text = "Energy Solution for Human & Nature";
            this.userShape1.UseGraphicPath = true;
            // 
            // ubA3301
            // 
            this.ubA3301.AllowNarrowSetWidth = true;
            this.ubA3301.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ubA3301.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(66)))), ((int)(((byte)(82)))));
            this.ubA3301.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(26)))), ((int)(((byte)(39)))));
            this.ubA3301.BorderColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(26)))), ((int)(((byte)(39)))));
            this.ubA3301.CornerBottomRight = false;
            this.ubA3301.CornerTopRight = false;
            this.ubA3301.Cursor = System.Windows.Forms.Cursors.Default;
            this.ubA3301.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubA3301.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.ubA3301.ForeColor = System.Drawing.Color.White;
            this.ubA3301.Location = new System.Drawing.Point(13, 158);
            this.ubA3301.Name = "ubA3301";
            this.ubA3301.Padding = new System.Windows.Forms.Padding(6, 0, 8, 8);
            this.ubA3301.PaddingSub = new System.Windows.Forms.Padding(6, 0, 8, 9);
            this.ubA3301.Size = new System.Drawing.Size(334, 40);
            this.ubA3301.TabIndex = 3;
            this.ubA3301.Text = "Accura 3300E";
            this.ubA3301.TextSub = "Version";
            this.ubA3301.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(67)))), ((int)(((byte)(82)))));
            this.ubA3301.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(26)))), ((int)(((byte)(39)))));
            this.ubA3301.UseGraphicPath = true;
            this.ubA3301.UseMnemonic = false;
            this.ubA3301.Click += new System.EventHandler(this.ubA3301_Click);
            // 
            // ubA3700
            // 
            this.ubA3700.AllowNarrowSetWidth = true;
            this.ubA3700.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ubA3700.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(66)))), ((int)(((byte)(82)))));
            this.ubA3700.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(26)))), ((int)(((byte)(39)))));
            this.ubA3700.BorderColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(26)))), ((int)(((byte)(39)))));
            this.ubA3700.CornerBottomRight = false;
            this.ubA3700.CornerTopRight = false;
            this.ubA3700.Cursor = System.Windows.Forms.Cursors.Default;
            this.ubA3700.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubA3700.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.ubA3700.ForeColor = System.Drawing.Color.White;
            this.ubA3700.Location = new System.Drawing.Point(13, 203);
            this.ubA3700.Name = "ubA3700";
            this.ubA3700.Padding = new System.Windows.Forms.Padding(6, 0, 8, 8);
            this.ubA3700.PaddingSub = new System.Windows.Forms.Padding(6, 0, 8, 9);
            this.ubA3700.Size = new System.Drawing.Size(334, 40);
            this.ubA3700.TabIndex = 4;
            this.ubA3700.Text = "Accura 3700";
            this.ubA3700.TextSub = "Version";
            this.ubA3700.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(67)))), ((int)(((byte)(82)))));
            this.ubA3700.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(26)))), ((int)(((byte)(39)))));
            this.ubA3700.UseGraphicPath = true;
            this.ubA3700.UseMnemonic = false;
            this.ubA3700.Click += new System.EventHandler(this.ubA3700_Click);
            // 
            // FormLanvoNix
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(49)))), ((int)(((byte)(66)))));
            this.ClientSize = new System.Drawing.Size(360, 305);
            this.Controls.Add(this.bpWindow);
            this.Controls.Add(this.bpSystem);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(360, 305);
            this.Name = "FormLanvoNix";
            this.Text = "LanvoNix";
            this.bpSystem.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.bpWindow.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component
    }
}
