/*
 * Turns the popup's pattern text into a string predicate and passes it to the host through
 * FilterMethod, which must be assigned before any button is clicked or the handle is destroyed.
 * Apply builds either a single regex test or an include/exclude substring test. Unapply, Cancel
 * and handle destruction each pass an accept-all predicate. LastFilter exposes the predicate most
 * recently applied, or null once filtering is cleared.
 */
using LanvoNix.Properties;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace LanvoNix.View.A3700N.Event
{
    [ToolboxItem(false)]
    public partial class PanelViewFilter : UserControl, IPopupSupport
    {
        /// <summary>
        /// Null means no filter is active; set together with every FilterMethod call.
        /// </summary>
        Func<string, bool> _lastFilter = null;
        public Func<string, bool> LastFilter
        {
            get { return _lastFilter; }
        }
        public Action<Func<string, bool>> FilterMethod;

        public PanelViewFilter()
        {
            InitializeComponent();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            _lastFilter = null;
            // Closing the popup drops any active filter rather than leaving it on the host.
            FilterMethod(_ => true);
            base.OnHandleDestroyed(e);
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            var filter = tbFilter.Text;

            if (cbUseFilter.Checked)
            {
                Regex regex;
                try
                {
                    // An invalid pattern shows the parser's message and returns, leaving the
                    // previous filter in place.
                    regex = new Regex(filter);
                }
                catch (ArgumentException ex)
                {
                    MessageBox.Show(ex.Message, Title);
                    return;
                }
                // Regex mode uses only the include box; the exclude box is ignored.
                Func<string, bool> Func = src =>
                {
                    try
                    {
                        return regex.IsMatch(src);
                    }
                    catch
                    {
                        // Any exception during matching keeps the string rather than hiding it.
                        return true;
                    }
                };
                _lastFilter = Func;
                FilterMethod(Func);
            }
            else
            {
                var filters = tbFilter.Lines.Select(f => f.Trim()).Where(f => !string.IsNullOrWhiteSpace(f));
                // Each nonblank trimmed line becomes one AND group of comma-separated terms; terms
                // keep their inner spaces, so "a, b" yields "a" and " b".
                var itemOk = filters.Select(f => f.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Where(g => !string.IsNullOrWhiteSpace(g)).ToList()).ToList();

                var filtersNot = tbFilterNot.Lines.Select(f => f.Trim()).Where(f => !string.IsNullOrWhiteSpace(f));
                var itemNg = filtersNot.Select(f => f.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Where(g => !string.IsNullOrWhiteSpace(g)).ToList()).ToList();

                Func<string, bool> Func = src =>
                {
                    var isOk = itemOk.Any(item => item.All(src.Contains));
                    var isNg = itemNg.Any(item => item.All(src.Contains));
                    // Empty lists impose no condition. With include [["a"," b"]] and exclude
                    // [["x"]], "a b" passes, but "a bx" fails because it contains "x". Matching is
                    // case-sensitive.
                    return (itemOk.Count <= 0 || isOk) && (itemNg.Count <= 0 || !isNg);
                };
                _lastFilter = Func;
                FilterMethod(Func);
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
            // Cancel clears the filter instead of restoring an earlier one.
            if(ParentForm != null) ParentForm.Close();
        }

        private void cbUseFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (cbUseFilter.Checked == true)
            {
                // 444 spans both boxes: the exclude box starts at x=239, 227 past x=12, plus its
                // 217 width.
                tbFilter.Width = 444;
                userShape2.Visible = false;
                userShape3.Visible = false;
                tbFilterNot.Visible = false;
            }
            else
            {
                tbFilter.Width = 217;
                userShape2.Visible = true;
                userShape3.Visible = true;
                tbFilterNot.Visible = true;
            }
        }

        public string Title
        {
            get { return "Contents Filter"; }
        }

        public bool Resizable
        {
            get { return false; }
        }

        public bool IgnoreEscape
        {
            get { return false; }
        }

        public void DoPrerequisites()
        {
            // Do nothing.
        }
    }
}
