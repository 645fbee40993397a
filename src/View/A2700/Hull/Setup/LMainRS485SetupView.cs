/*
 * Edits the RS-485 serial settings (device address, bit rate, parity, stop bits) of a group of
 * devices, each identified by an address string. The constructor builds the controls and binds
 * each editor and its label to a member of the `_info` watch object. `AssignMany` stores the
 * target address list. `ApplyMany`, `RefreshMany` and `CompareMany` each hand that list, `_info`
 * and the client lambdas to `WatchableExA2700`. Each disables its button and shows the spinner
 * until its completion callback restores them and writes a status line. Starting an operation and
 * closing the control both take `_syncObject`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Hull;
using LanvoNix.Modbus.A2700.Hull.Setup;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Parsers;
using PanelRetry = LanvoNix.View.A3700.PanelRetry;

namespace LanvoNix.View.A2700.Hull.Setup
{
    [ToolboxItem(false)]
    public class LMainRS485SetupView : UserControl, IPollable
    {
        /// <summary>
        /// Shared by all three operations; each completion callback increments it, so the status
        /// line numbers runs in the order they complete.
        /// </summary>
        private int
            _count;

        private bool
            _isUserDisposable;

        /// <summary>
        /// Held while an operation is started and while the control removes and disposes itself, so
        /// the two do not interleave.
        /// </summary>
        private readonly object
            _syncObject = new object();

        private LMainRS485SetupWatch
            _info = new LMainRS485SetupWatch();

        /// <summary>
        /// Targets of every operation; replaced only by `AssignMany`, which stores a copy so later
        /// changes to the caller's list do not leak in.
        /// </summary>
        protected List<string>
            _lastIPAddress = new List<string>();

        private IContainer
            components = null;

        private UserLabel userShape1;
        private UserLabel userShape2;
        private UserLabel userShape3;
        private UserLabel userShape4;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private ComboBox comboBox2;
        private UserTextBox userTextBox1;
        private UserButtonExit ubClose;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserGroupLabel usTitle;
        private UserLabel usBottom;

        public LMainRS485SetupView()
        {
            InitializeComponent();
            // Binding runs here, so the controls are bound to the members of whatever object
            // `_info` holds at construction time.
            InitializeBinding();
        }

        public LMainRS485SetupWatch
            ViewSource
        {
            set { _info = value; }
            get { return _info; }
        }

        public bool
            IsUserDisposable
        {
            set
            {
                // The close button is shown only when the host allows this view to be removed and
                // disposed.
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
            get
            {
                return _isUserDisposable;
            }
        }

        protected void
            InitializeBinding()
        {
            // The combo boxes are filled from enum values; bit rates use their display strings,
            // while parity and stop bits use plain enum names.
            comboBox2
                .InitializeEnums<BaudRate>(f => f.ToDisplayString());

            comboBox3
                .InitializeEnums<Parity>(f => f.ToString());

            comboBox4
                .InitializeEnums<StopBits>(f => f.ToString());

            userTextBox1
                .ShowToolTipWithRange(c => c.Text);

            // The address text is parsed as a ushort accepted only between 0x00 and 0xF7 (0 to
            // 247).
            userTextBox1
                .AddBindingsAlter(_info.DeviceAddr,
                                  c => c.Text,
                                  i => i.Parameter,
                                  new ProviderUshort(0x00, 0xF7),
                                  false,
                                  null,
                                  -1,
                                  true);

            comboBox2
                .AddBindingsAlter(_info.BaudRate,
                                  c => c.SelectedValue,
                                  i => i.Parameter);

            comboBox3
                .AddBindingsAlter(_info.Parity,
                                  c => c.SelectedValue,
                                  i => i.Parameter);

            comboBox4
                .AddBindingsAlter(_info.StopBits,
                                  c => c.SelectedValue,
                                  i => i.Parameter);

            // Each editor's back color follows its watch item's color.
            userTextBox1
                .AddBindingsAlter(_info.DeviceAddr,
                                  c => c.BackColor,
                                  i => i.BackColor);

            comboBox2
                .AddBindingsAlter(_info.BaudRate,
                                  c => c.BackColor,
                                  i => i.BackColor);

            comboBox3
                .AddBindingsAlter(_info.Parity,
                                  c => c.BackColor,
                                  i => i.BackColor);

            comboBox4
                .AddBindingsAlter(_info.StopBits,
                                  c => c.BackColor,
                                  i => i.BackColor);

            // The captions also follow the item colors, through the `useLink` binding option.
            userShape1
                .AddBindingsAlter(_info.DeviceAddr,
                                  c => c.BackColor,
                                  i => i.BackColor,
                                  useLink: true);

            userShape2
                .AddBindingsAlter(_info.BaudRate,
                                  c => c.BackColor,
                                  i => i.BackColor,
                                  useLink: true);

            userShape3
                .AddBindingsAlter(_info.Parity,
                                  c => c.BackColor,
                                  i => i.BackColor,
                                  useLink: true);
            userShape4
                .AddBindingsAlter(_info.StopBits,
                                  c => c.BackColor,
                                  i => i.BackColor,
                                  useLink: true);
        }

        /// <summary>
        /// Returns false and keeps the stored list when the new one matches it element by element
        /// in the same order. For example, ["A","B"] against a stored ["B","A"] returns true and
        /// replaces the list.
        /// </summary>
        public bool
            AssignMany(string
                        singleAddress,
                       List<string>
                            addressList)
        {
            if (_lastIPAddress.SequenceEqual(addressList))
                return false;

            _lastIPAddress =
                new List<string>(addressList);

            return true;
        }

        /// <summary>
        /// A null argument applies to every stored address; the retry path passes only the
        /// addresses that failed.
        /// </summary>
        public void
            ApplyMany(List<string>
                        ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var ipAddrApplyAcquire =
                    ipAddrApply ?? _lastIPAddress;

                // True when some stored address is missing from the apply list. For example,
                // stored [A,B,C] with apply [B] gives true; with a null argument the lists are
                // equal, so it is false.
                var _isClosed =
                    _lastIPAddress.Except(ipAddrApplyAcquire)
                                  .Any();

                // Runs synchronously before `ApplyChanges` is called, so the button is disabled
                // and the spinner shown before the work starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableExA2700
                .ApplyChanges(ipAddrApplyAcquire,
                              _info,
                              GetLambda,
                              SetLambda,
                              _isClosed,
                   (ts, result, isChanged) =>
                   {
                       // Produces text such as "Apply | #3 | 14:05:09 | 120 ms", using the
                       // callback's elapsed time.
                       usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                       usApply.Enabled = true;
                       usApply.Focus();
                       userLoading.Visible = false;

                       // When nothing changed, no retry dialog appears and no refresh is issued.
                       if (!isChanged)
                           return;

                       // On any failure, a retry panel is shown. Yes re-enters `ApplyMany` with
                       // only the failed addresses, which can repeat; any other answer re-reads
                       // all stored addresses so the editors show the devices' actual values.
                       if (result.Fail.Count > 0)
                       {
                           var popup = new FormPopupBox
                           {
                               Ctrl = new PanelRetry
                               {
                                   BatchResult = result,
                               },
                               StartPosition = FormStartPosition.CenterParent
                           };

                           if (popup.ShowDialog() == DialogResult.Yes)
                           {
                               ApplyMany(result.Fail);
                           }
                           else
                           {
                               WatchableExA2700
                               .Refresh(_lastIPAddress,
                                        _info,
                                        GetLambda);
                           }
                       }
                       else
                       {
                           // After a fully successful apply, all stored addresses are re-read so
                           // the editors reflect what the devices now hold.
                           WatchableExA2700
                           .Refresh(_lastIPAddress,
                                    _info,
                                    GetLambda);
                       }
                   });
            }
        }

        /// <summary>
        /// Reads the serial setup from every stored address into `_info` through `GetLambda`.
        /// </summary>
        public void
            RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableExA2700
                .Refresh(_lastIPAddress,
                         _info,
                         GetLambda,
                   ts =>
                   {
                       // Same status format as Apply, sharing the same counter.
                       usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                       usReset.Enabled = true;
                       usReset.Focus();
                       userLoading.Visible = false;
                   });
            }
        }

        /// <summary>
        /// Works like `RefreshMany`, but calls `Compare` and also passes the title bar text.
        /// </summary>
        public void
            CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableExA2700
                .Compare(_lastIPAddress,
                         _info,
                         GetLambda,
                   ts =>
                   {
                       usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                       ubCompare.Enabled = true;
                       ubCompare.Focus();
                       userLoading.Visible = false;
                   },
                   usTop.Text);
            }
        }

        /// <summary>
        /// Every client must actually be an `A2700Hull`; any other client type makes the cast throw
        /// `InvalidCastException`.
        /// </summary>
        private Func<ModbusTcpClient, StuffLMainModbusSerialSetup>
            GetLambda = d =>
        {
            // The cast wraps the client in an A2700Hull.
            var c = (A2700Hull)d;

            return
                c.GetLMainModbusSerialSetup();
        };

        /// <summary>
        /// Calls `UnlockControl`, then `UnlockSetup`, then writes the setup, in that order, for
        /// each client.
        /// </summary>
        private Action<ModbusTcpClient, StuffLMainModbusSerialSetup>
            SetLambda = (d, r) =>
        {
            var c = (A2700Hull)d;

            c.UnlockControl();
            c.UnlockSetup();
            c.SetLMainModbusSerialSetup(r);
        };

        /// <summary>
        /// Applying needs both a Yes to the warning and an OK from the password check; either
        /// refusal stops before any write.
        /// </summary>
        private void
            usApply_Click(object sender,
                            EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        private void
            usReset_Click(object sender,
                            EventArgs e)
        {
            RefreshMany();
        }

        private void
            ubCompare_Click(object sender,
                             EventArgs e)
        {
            CompareMany();
        }

        private void
            ubClose_Click(object sender,
                            EventArgs e)
        {
            // The control removes itself only when its direct parent is a `Panel`; with any other
            // parent the click does nothing.
            if (!(Parent is Panel panel))
                return;

            lock (_syncObject)
            {
                // Removing from the panel before disposing keeps the parent from holding a
                // disposed child.
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Disposes the designer component container only when called from `Dispose()`, then lets
        /// the base class release the child controls.
        /// </summary>
        protected override void
            Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the view and the bottom panel while controls are created and
        /// positioned, then resumed without forcing an immediate layout pass.
        /// </summary>
        private void
            InitializeComponent()
        {
            this.comboBox2 = new ComboBox();
            this.comboBox3 = new ComboBox();
            this.comboBox4 = new ComboBox();
            this.userTextBox1 = new UserTextBox();
            this.userShape4 = new UserLabel();
            this.userShape3 = new UserLabel();
            this.userShape2 = new UserLabel();
            this.userShape1 = new UserLabel();
            this.usTitle = new UserGroupLabel();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.usApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox2
            // 
            this.comboBox2.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = FlatStyle.System;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ItemHeight = 16;
            this.comboBox2.Location = new Point(459, 67);
            this.comboBox2.Margin = new Padding(0);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(120, 22);
            this.comboBox2.TabIndex = 7;
            // 
            // comboBox3
            // 
            this.comboBox3.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox3.FlatStyle = FlatStyle.System;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.ItemHeight = 16;
            this.comboBox3.Location = new Point(166, 92);
            this.comboBox3.Margin = new Padding(0);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(120, 22);
            this.comboBox3.TabIndex = 9;
            // 
            // comboBox4
            // 
            this.comboBox4.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox4.FlatStyle = FlatStyle.System;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.ItemHeight = 16;
            this.comboBox4.Location = new Point(459, 92);
            this.comboBox4.Margin = new Padding(0);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new Size(120, 22);
            this.comboBox4.TabIndex = 11;
            // 
            // userTextBox1
            // 
            this.userTextBox1.Alignment = StringAlignment.Far;
            this.userTextBox1.BackColor = SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox1.Location = new Point(166, 67);
            this.userTextBox1.Margin = new Padding(0);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = false;
            this.userTextBox1.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox1.Size = new Size(120, 22);
            this.userTextBox1.TabIndex = 5;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape4.Location = new Point(314, 92);
            this.userShape4.Margin = new Padding(0);
            this.userShape4.MaximumRatio = 0.95f;
            this.userShape4.Name = "userShape4";
            this.userShape4.Padding = new Padding(1, 0, 0, 0);
            this.userShape4.Size = new Size(145, 22);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "Stop Bit";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape3.Location = new Point(21, 92);
            this.userShape3.Margin = new Padding(0);
            this.userShape3.MaximumRatio = 0.95f;
            this.userShape3.Name = "userShape3";
            this.userShape3.Padding = new Padding(1, 0, 0, 0);
            this.userShape3.Size = new Size(145, 22);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "Parity";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape2.Location = new Point(314, 67);
            this.userShape2.Margin = new Padding(0);
            this.userShape2.MaximumRatio = 0.95f;
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new Padding(1, 0, 0, 0);
            this.userShape2.Size = new Size(145, 22);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Bit Rate";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape1.Location = new Point(21, 67);
            this.userShape1.Margin = new Padding(0);
            this.userShape1.MaximumRatio = 0.95f;
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new Padding(1, 0, 0, 0);
            this.userShape1.Size = new Size(145, 22);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Device Address";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = StringAlignment.Near;
            this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle.LineAlignment = StringAlignment.Near;
            this.usTitle.Location = new Point(12, 34);
            this.usTitle.Margin = new Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new Padding(9, 7, 5, 0);
            this.usTitle.Size = new Size(576, 89);
            this.usTitle.TabIndex = 3;
            this.usTitle.Text = "RS-485";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(581, 4);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(590, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 109);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 109);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95f;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(600, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "RS-485 Setup — Local Control Unit";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 133);
            this.pBottom.Margin = new Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(600, 48);
            this.pBottom.TabIndex = 13;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(452, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.usApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(424, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new EventHandler(this.ubCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(523, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.usReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(576, 15);
            this.usBottom.TabIndex = 4;
            // 
            // LMainRS485SetupView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "LMainRS485SetupView";
            this.Size = new Size(600, 181);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
