/*
 * A popup editor for a text filter. Apply builds a string predicate from the text boxes and passes
 * it to the FilterMethod callback. Unapply, Cancel and destruction of the handle instead pass a
 * predicate that accepts every string and clear LastFilter. The checkbox switches between one wide
 * regular-expression box and side-by-side include and exclude boxes. FilterMethod is invoked
 * without a null check, so it must be assigned before any button is clicked or the handle is
 * destroyed.
 */
namespace LanvoNix.View.A3700.Wide
{
    using LanvoNix.Presentation;
    using LanvoNix.View.Borderless;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    public class PanelViewFilter : UserControl, IPopupSupport
    {
        /// <summary>
        /// Holds the predicate most recently applied and is exposed through LastFilter; null means
        /// no filter is active.
        /// </summary>
        private Func<string, bool> _lastFilter = null;
        public Action<Func<string, bool>> FilterMethod;

        private UserPanelTrail panel1;
        private UserButtonTrail btnYes;
        private UserButtonTrail btnNo;
        private UserButtonTrail btnCancel;
        private Panel panel2;
        private CheckBox cbUseFilter;
        private TextBox tbFilter;
        private TextBox tbFilterNot;
        private UserShape userShape1;
        private UserShape userShape2;
        private Label userShape3;

        private IContainer components = null;

        public PanelViewFilter()
        {
            InitializeComponent();
        }

        // 모달 창이므로 ESCAPE 로 창이 닫히면 필터를 취소한다.
        protected override void OnHandleDestroyed(EventArgs e)
        {
            _lastFilter = null;
            FilterMethod(_ => true);
            base.OnHandleDestroyed(e);
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            var pattern = this.tbFilter.Text;
            if (this.cbUseFilter.Checked)
            {
                // An invalid pattern is ignored here, before FilterMethod is called, so the
                // previous filter stays in effect.
                Regex regex;
                try { regex = new Regex(pattern); }
                catch (ArgumentException) { return; }
                // Any exception thrown while matching counts as a match, so that item passes the
                // filter.
                Func<string, bool> filter = src =>
                {
                    try { return regex.IsMatch(src); }
                    catch { return true; }
                };
                _lastFilter = filter;
                FilterMethod(filter);
            }
            else
            {
                // Each non-blank line becomes one group of comma-separated terms: lines "a,b" and
                // "c" give [[a,b],[c]]. A string then matches if it contains both a and b, or
                // contains c. Lines are trimmed but pieces are not, so "a, b" keeps " b" with its
                // leading space.
                var itemOk = this.tbFilter.Lines.Select(f => f.Trim())
                    .Where(f => !string.IsNullOrWhiteSpace(f))
                    .Select(f => f.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Where(g => !string.IsNullOrWhiteSpace(g)).ToList()).ToList();
                var itemNg = this.tbFilterNot.Lines.Select(f => f.Trim())
                    .Where(f => !string.IsNullOrWhiteSpace(f))
                    .Select(f => f.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Where(g => !string.IsNullOrWhiteSpace(g)).ToList()).ToList();
                // An empty include list accepts every string and an empty exclude list rejects
                // none. string.Contains compares ordinally, so matching is case-sensitive.
                Func<string, bool> filter = src => (itemOk.Count <= 0 || itemOk.Any(item => item.All(src.Contains))) && (itemNg.Count <= 0 || !itemNg.Any(item => item.All(src.Contains)));
                _lastFilter = filter;
                FilterMethod(filter);
            }
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            _lastFilter = null;
            FilterMethod(_ => true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _lastFilter = null;
            FilterMethod(_ => true);
            ParentForm?.Close();
        }

        private void cbUseFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbUseFilter.Checked)
            {
                // At width 444, tbFilter runs from x=12 to 456, the same right edge as tbFilterNot
                // (239+217). In regex mode it fills both columns.
                this.tbFilter.Width = 444;
                this.userShape2.Visible = false;
                this.userShape3.Visible = false;
                this.tbFilterNot.Visible = false;
            }
            else
            {
                // Restores the left-column width matching tbFilterNot. The legend and exclude box
                // are shown again because they apply only to plain-text mode.
                this.tbFilter.Width = 217;
                this.userShape2.Visible = true;
                this.userShape3.Visible = true;
                this.tbFilterNot.Visible = true;
            }
        }


        #region Overrides

        public string Title => "Contents Filter";

        public Func<string, bool> LastFilter => _lastFilter;

        public bool Resizable => false;

        /// <summary>
        /// False lets Escape close the popup, which resets the filter through OnHandleDestroyed.
        /// </summary>
        public bool IgnoreEscape => false;

        public void DoPrerequisites() { }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.userShape2 = new UserShape();
            this.userShape1 = new UserShape();
            this.cbUseFilter = new CheckBox();
            this.tbFilter = new TextBox();
            this.tbFilterNot = new TextBox();
            this.userShape3 = new Label();
            this.panel1 = new UserPanelTrail();
            this.btnYes = new UserButtonTrail();
            this.btnNo = new UserButtonTrail();
            this.btnCancel = new UserButtonTrail();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.userShape2);
            this.panel2.Controls.Add(this.userShape1);
            this.panel2.Controls.Add(this.cbUseFilter);
            this.panel2.Controls.Add(this.tbFilter);
            this.panel2.Controls.Add(this.tbFilterNot);
            this.panel2.Controls.Add(this.userShape3);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(5);
            this.panel2.Size = new Size(468, 200);
            this.panel2.TabIndex = 2;
            // 
            // userShape2
            // 
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Location = new Point(239, 10);
            this.userShape2.Margin = new Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new Point(1, 0);
            this.userShape2.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape2.Size = new Size(88, 15);
            this.userShape2.TabIndex = 7;
            this.userShape2.Text = "Exclued Patterns";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Location = new Point(12, 10);
            this.userShape1.Margin = new Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape1.Size = new Size(88, 15);
            this.userShape1.TabIndex = 7;
            this.userShape1.Text = "Include Patterns";
            // 
            // cbUseFilter
            // 
            this.cbUseFilter.Location = new Point(313, 173);
            this.cbUseFilter.Name = "cbUseFilter";
            this.cbUseFilter.Size = new Size(152, 19);
            this.cbUseFilter.TabIndex = 1;
            this.cbUseFilter.Text = "Use regular expression";
            this.cbUseFilter.CheckedChanged += new EventHandler(this.cbUseFilter_CheckedChanged);
            // 
            // tbFilter
            // 
            this.tbFilter.Location = new Point(12, 26);
            this.tbFilter.Multiline = true;
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Size = new Size(217, 141);
            this.tbFilter.TabIndex = 0;
            // 
            // tbFilterNot
            // 
            this.tbFilterNot.Location = new Point(239, 26);
            this.tbFilterNot.Multiline = true;
            this.tbFilterNot.Name = "tbFilterNot";
            this.tbFilterNot.Size = new Size(217, 141);
            this.tbFilterNot.TabIndex = 0;
            // 
            // userShape3
            // 
            this.userShape3.Font = new Font("Segoe UI", 8F);
            this.userShape3.ForeColor = Color.Maroon;
            this.userShape3.Location = new Point(12, 173);
            this.userShape3.Margin = new Padding(0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Size = new Size(298, 19);
            this.userShape3.TabIndex = 7;
            this.userShape3.Text = "* Each line: OR condition, Comma in line: AND condition";
            this.userShape3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnYes);
            this.panel1.Controls.Add(this.btnNo);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.ForeColor = Color.FromArgb(88, 115, 144);
            this.panel1.Location = new Point(0, 200);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(9);
            this.panel1.Size = new Size(468, 49);
            this.panel1.TabIndex = 1;
            // 
            // btnYes
            // 
            this.btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnYes.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnYes.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnYes.Image = null;
            this.btnYes.ImagePadding = new Padding(0);
            this.btnYes.Location = new Point(222, 12);
            this.btnYes.Name = "btnYes";
            this.btnYes.Padding = new Padding(0, 0, 0, 2);
            this.btnYes.Size = new Size(74, 25);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "&Apply";
            this.btnYes.UseFocusCues = true;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            // 
            // btnNo
            // 
            this.btnNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnNo.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnNo.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnNo.Image = null;
            this.btnNo.ImagePadding = new Padding(0);
            this.btnNo.Location = new Point(302, 12);
            this.btnNo.Name = "btnNo";
            this.btnNo.Padding = new Padding(0, 0, 0, 2);
            this.btnNo.Size = new Size(74, 25);
            this.btnNo.TabIndex = 1;
            this.btnNo.Text = "&Unapply";
            this.btnNo.UseFocusCues = true;
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnCancel.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnCancel.Image = null;
            this.btnCancel.ImagePadding = new Padding(0);
            this.btnCancel.Location = new Point(382, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new Padding(0, 0, 0, 2);
            this.btnCancel.Size = new Size(74, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseFocusCues = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // PanelViewFilter
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "PanelViewFilter";
            this.Size = new Size(468, 249);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
