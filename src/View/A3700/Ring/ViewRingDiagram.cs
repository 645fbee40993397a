/*
 * Shows the RSTP ring diagram for one device address in a closable panel. RefreshMany runs under
 * the same lock that ubClose_Click takes. It first clears the diagram and shows the loading
 * indicator, then hands the address list, a per-client reader (GetLambda) and a completion
 * callback to WatchableExA3700.RefreshManually. The callback keeps the first returned DataRstp,
 * converts it to a DataBlock for the DiagramRenderer and invalidates the panel. The panel's Paint
 * handler draws through the renderer, and its left clicks open a popup with the hit block's state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.DaldatorRstp;
using LanvoNix.Presentation;
using System.Threading.Tasks;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A3700.Ring
{
    [ToolboxItem(false)]
    public class ViewRingDiagram : UserControl, IPollable
    {
        /// <summary>
        /// Number of completed refreshes, shown in the status line.
        /// </summary>
        private int _count = 0;
        private object _syncObject = new object();
        protected List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Byte-array comparer passed to DataRstp.From on each refresh.
        /// </summary>
        private AddressBytesComparer _comparer = new AddressBytesComparer();
        private DiagramRenderer _biz = new DiagramRenderer();
        private DataRstp _data = null;

        private bool _isUserDisposable = false;
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                // The close button is shown only when the view may be removed by the user.
                ubClose.Visible = value;
            }
        }

        public ViewRingDiagram()
        {
            InitializeComponent();
            // Right padding keeps the title text clear of ubClose, which is anchored in the
            // top-right corner of the title bar.
            usTop.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            // Enable double buffering to prevent flicking when update.
            _Extensions.SetStyle(pRingDiagram,
                             ControlStyles.UserPaint |
                             ControlStyles.ResizeRedraw |
                             ControlStyles.AllPaintingInWmPaint |
                             ControlStyles.DoubleBuffer, true);

            pRingDiagram.Paint += pRingDiagram_Paint;
            pRingDiagram.MouseClick += pRingDiagram_MouseClick;
        }

        #region IPollable

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Only singleAddress becomes the polled list. The method returns false when that
            // address matches the current list, so callers can skip a refresh for an unchanged
            // address.
            var lastIPAddress = new string[] { singleAddress };
            if (lastIPAddress.SequenceEqual(this._lastIPAddress)) return false;
            this._lastIPAddress = lastIPAddress.ToList();
            usCurrIPAddr.Text = this._lastIPAddress.FirstOrDefault() ?? string.Empty;
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {

        }

        public void RefreshMany()
        {
            Action changeModes = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
                this._biz.ClearData();
                this.pRingDiagram.Invalidate();
            };
            Action<TimeSpan, List<DataRstp>> updateView = (ts, list) =>
            {
                try
                {
                    // Only the first result is used; an empty list clears the stored data and the
                    // drawing.
                    DataRstp data = list.ElementAtOrDefault(0);
                    if (data == null)
                    {
                        this._data = null;
                        this._biz.ClearData();
                        this.pRingDiagram.Invalidate();
                        return;
                    }
                    this._data = data;
                    UpdatePanel(this._data);
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // Runs on success and on failure, so the counter, timestamp and elapsed time
                    // are updated and the Refresh button is re-enabled either way. Example text:
                    // Refresh | #3 | 14:05:09 | 120 ms.
                    this._count++;
                    this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", this._count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                }
            };
            lock (_syncObject)
            {
                // The reset step runs synchronously before RefreshManually is called, so the
                // diagram is blank and Refresh is disabled while data is fetched.
                new Task(changeModes).RunSynchronously();
                WatchableExA3700.RefreshManually(this._lastIPAddress, GetLambda, updateView, false);
            }
        }

        private void UpdatePanel(DataRstp data)
        {
            // Cleared first so that a null DataBlock leaves an empty diagram instead of the
            // previous one.
            this._biz.ClearData();
            var block = DataBlock.From(data);
            if (block != null) this._biz.SetData(block);
            this.pRingDiagram.Invalidate();
        }

        private DataRstp GetLambda(ModbusTcpClient client)
        {
            return DataRstp.From(client, this._comparer);
        }

        #endregion

        #region event

        private void pRingDiagram_Paint(object sender, PaintEventArgs pe)
        {
            var c = sender as Control;
            if (c == null) return;
            this._biz.PaintLayout(c, pe.Graphics);
        }

        private void pRingDiagram_MouseClick(object sender, MouseEventArgs e)
        {
            // Only left clicks are handled, and blocks without a State open no popup.
            if (!(e.Button == MouseButtons.Left)) return;
            var block = this._biz.HitTest(e.Location);
            if (block == null || block.State == null) return;
            var pb = new FormPopupBox() { Ctrl = new PanelStateRstp() { Data = block.State } };
            pb.Show(this);
        }



        private void usReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Takes the refresh lock so removal cannot interleave with the start of RefreshMany.
            // Nothing happens unless the parent is a Panel.
            lock (_syncObject)
            {
                var tab = this.Parent as Panel;
                if (tab == null) return;
                tab.Controls.Remove(this);
                this.Dispose();
            }
        }

        #endregion

        private class AddressBytesComparer : IEqualityComparer<byte[]>
        {
            public bool Equals(byte[] x, byte[] y)
            {
                if (x == null && y == null) return true;
                if (x == null) return false;
                if (y == null) return false;
                return x.SequenceEqual(y);
            }

            public int GetHashCode(byte[] obj)
            {
                // Null and empty arrays share one fixed hash. Otherwise four zero bytes are
                // appended and the first four bytes are read as a UInt32. So {10, 1} hashes like
                // {10, 1, 0, 0}, and longer arrays hash by their first four bytes only; equal
                // arrays still always get equal hashes.
                if (obj == null || obj.Length == 0) return string.Empty.GetHashCode();
                var padded = obj.Concat(Enumerable.Repeat((byte)0, 4)).ToArray();
                return BitConverter.ToUInt32(padded, 0).GetHashCode();
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private System.Windows.Forms.Panel pRingDiagram;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private System.Windows.Forms.Panel pAuto;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserLabelUnderline userShape1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pRingDiagram = new System.Windows.Forms.Panel();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.pAuto = new System.Windows.Forms.Panel();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape1 = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // pRingDiagram
            // 
            this.pRingDiagram.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pRingDiagram.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.pRingDiagram.Location = new System.Drawing.Point(10, 59);
            this.pRingDiagram.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.pRingDiagram.Name = "pRingDiagram";
            this.pRingDiagram.Padding = new System.Windows.Forms.Padding(1);
            this.pRingDiagram.Size = new System.Drawing.Size(888, 489);
            this.pRingDiagram.TabIndex = 6;
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Location = new System.Drawing.Point(87, 32);
            this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new System.Drawing.Size(100, 23);
            this.usCurrIPAddr.TabIndex = 5;
            this.usCurrIPAddr.TabStop = false;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(889, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.BackColor = System.Drawing.SystemColors.Window;
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(898, 26);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 529);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.BackColor = System.Drawing.SystemColors.Window;
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 26);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 529);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(908, 26);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Ring Diagram";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 555);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(908, 48);
            this.pBottom.TabIndex = 7;
            // 
            // pAuto
            // 
            this.pAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pAuto.Controls.Add(this.userLoading);
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Location = new System.Drawing.Point(796, 7);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 22);
            this.pAuto.TabIndex = 0;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(6, 0);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(34, 0);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 1;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.usBottom.Size = new System.Drawing.Size(884, 15);
            this.usBottom.TabIndex = 1;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userShape1.Location = new System.Drawing.Point(13, 32);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Size = new System.Drawing.Size(68, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "IP Address";
            // 
            // ViewRingDiagram
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.pRingDiagram);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ViewRingDiagram";
            this.Size = new System.Drawing.Size(908, 603);
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
