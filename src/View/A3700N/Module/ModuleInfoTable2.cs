/*
 * Reads module and TSEN information from devices over Modbus TCP and shows it in two read-only
 * grids. The host calls AssignMany to set the selected address and the address list. RefreshMany
 * reads only the selected address through WatchableHandler with GetLambda and passes the
 * per-address results to FillSpread. The Compare button sends the whole list with
 * GetNameValueLambda, which turns each module row into name/value entries keyed by the module
 * grid's columns. Refresh, compare and close all take _syncObject, and refresh and compare share
 * _count for the status line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Module
{
    [ToolboxItem(false)]
    public class ModuleInfoTable2 : UserControl, IPollableAlias, IPollable
    {
        /// <summary>
        /// Shared by the refresh and compare callbacks, so their numbers interleave in the status
        /// line; for example, refresh #1, then compare #2, then refresh #3.
        /// </summary>
        int _count = 0;

        /// <summary>
        /// AssignMany sets both fields: RefreshMany reads only _ipSelected, and CompareMany reads a
        /// copy of _ipList.
        /// </summary>
        string _ipSelected = null;
        List<string> _ipList = new List<string>();

        /// <summary>
        /// FillSpread replaces these lists and rebinds the grids after each refresh instead of
        /// editing them in place.
        /// </summary>
        BindingList<CacheModuleInfo> _configsModule = new BindingList<CacheModuleInfo>();
        BindingList<CacheTsenInfo> _configsTsen = new BindingList<CacheTsenInfo>();
        /// <summary>
        /// FillSpread uses this comparer to order grid rows by IP address.
        /// </summary>
        readonly ComparerIPAddress _comparer = new ComparerIPAddress();

        /// <summary>
        /// Passed to WatchableHandler.From and to each TamperedModbus built in the two lambdas.
        /// </summary>
        public DaldadexType Alias { get; set; }

        bool _isUserDisposable = false;

        /// <summary>
        /// The close button starts hidden in InitializeComponent, so it appears only after this
        /// property is set to true.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        readonly object _syncObject = new object();

        private IContainer components = null;

        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserTextBox usCurrIPAddr;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private UserShape userShape3;
        private SplitContainer scMain;
        private DataGridView dvModule;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colModuleType;
        private DataGridViewTextBoxColumn colSerialNumber;
        private DataGridViewTextBoxColumn colApplication;
        private DataGridViewTextBoxColumn colBootloader;
        private DataGridViewTextBoxColumn colHardware;
        private DataGridViewTextBoxColumn colPcbVersion;
        private UserGroupLabel usModule;
        private DataGridView dvTsen;
        private UserGroupLabel usTsen;
        private DataGridViewTextBoxColumn colIPAddr2;
        private DataGridViewTextBoxColumn colTempID;
        private DataGridViewTextBoxColumn colTsenID;
        private DataGridViewTextBoxColumn colSerialNumber2;
        private DataGridViewTextBoxColumn colApplication2;
        private DataGridViewTextBoxColumn colBootloader2;
        private DataGridViewTextBoxColumn colHardware2;
        private DataGridViewTextBoxColumn colPcbVersion2;

        public ModuleInfoTable2()
        {
            this.InitializeComponent();
            this.InitializeBindings();
        }

        /// <summary>
        /// Copies the list on every call, even when it returns false, so later changes to the
        /// caller's list do not reach CompareMany. It returns false when the address is unchanged;
        /// assigning the same address twice updates the list but returns false the second time. A
        /// null address shows an empty text box.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            this._ipList = addressList.ToList();

            if (_ipSelected == singleAddress)
                return false;

            this._ipSelected = singleAddress;
            this.usCurrIPAddr.Text = singleAddress ?? string.Empty;

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            var ipSelected = new List<string> { _ipSelected };

            lock (_syncObject)
            {
                // RunSynchronously runs this body inline, so the button is disabled and the
                // spinner shows before Refresh is called.
                var prermit = new Task(() =>
                {
                    ubReset.Enabled = false;

                    userLoading.Visible = true;
                });

                prermit.RunSynchronously();

                // The callback gets the elapsed time and one wrapped result per address.
                WatchableHandler.From(this.Alias).Refresh(ipSelected, GetLambda, CancellationToken.None, (ts, data) =>
                {
                    // For example, a 182.4 ms read formatted with f0 gives "Refresh | #3 |
                    // 14:02:07 | 182 ms".
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    AResult.Try(Application.DoEvents, false);
                    AResult.Try(() => this.FillSpread(data));

                    // FillSpread runs before this line, so the button stays disabled until the
                    // grids are rebound.
                    ubReset.Enabled = true;

                    userLoading.Visible = false;
                });
            }
        }

        void CompareMany()
        {
            var ipList = _ipList.ToList();

            lock (_syncObject)
            {
                var prermit = new Task(() =>
                {
                    ubCompare.Enabled = false;

                    userLoading.Visible = true;
                });

                prermit.RunSynchronously();

                // The title text is passed along with the full address list.
                WatchableHandler.From(this.Alias).Compare(ipList, GetNameValueLambda, f =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, f.TotalMilliseconds);

                    ubCompare.Enabled = true;

                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// AutoGenerateColumns is turned off, so each grid shows only its designer columns. The
        /// nameof names tie each column to its property. The two PCB columns get no
        /// DataPropertyName and are hidden.
        /// </summary>
        void InitializeBindings()
        {
            _ExtensionsView.InitializeSpread(this.dvModule);
            this.dvModule.AutoGenerateColumns = false;
            this.dvModule.DataSource = _configsModule;

            _ExtensionsView.InitializeSpread(this.dvTsen);
            this.dvTsen.AutoGenerateColumns = false;
            this.dvTsen.DataSource = _configsTsen;

            colIPAddr.DataPropertyName = (nameof(CacheModuleInfo.IPAddress));
            colModuleID.DataPropertyName = (nameof(CacheModuleInfo.ModuleID));
            colModuleType.DataPropertyName = (nameof(CacheModuleInfo.ModuleType));
            colSerialNumber.DataPropertyName = (nameof(CacheModuleInfo.SerialNumber));
            colApplication.DataPropertyName = (nameof(CacheModuleInfo.ApplicationVersion));
            colBootloader.DataPropertyName = (nameof(CacheModuleInfo.BootloaderVersion));
            colHardware.DataPropertyName = (nameof(CacheModuleInfo.HardwareRevision));

            colIPAddr2.DataPropertyName = (nameof(CacheTsenInfo.IPAddress));
            colTempID.DataPropertyName = (nameof(CacheTsenInfo.TempID));
            colTsenID.DataPropertyName = (nameof(CacheTsenInfo.TsenID));
            colSerialNumber2.DataPropertyName = (nameof(CacheTsenInfo.SerialNumber));
            colApplication2.DataPropertyName = (nameof(CacheTsenInfo.ApplicationVersion));
            colBootloader2.DataPropertyName = (nameof(CacheTsenInfo.BootloaderVersion));
            colHardware2.DataPropertyName = (nameof(CacheTsenInfo.HardwareRevision));
        }

        /// <summary>
        /// Runs once per client. It drops Unknown and Main modules and orders the rest by ModuleID;
        /// for example, IDs 1 Main, 2 TEMP, 3 other and 4 TEMP give rows 2, 3 and 4. It then reads
        /// TSEN data only for TEMP IDs, here [2, 4]. With no TEMP module, ListTsen stays an empty
        /// list rather than null, so FillSpread's SelectMany has a list to flatten.
        /// </summary>
        InnerDataPair GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var except = new[] { ModuleType.Unknown, ModuleType.Main };
            var work = (A3700NModule)new TamperedModbus(this.Alias, d);

            var listModuleInfo = work.GetModuleInfo()
                .Where(f => except.Contains(f.ModuleType) == false)
                .OrderBy(f => f.ModuleID)
                .ToList();

            var listModule = listModuleInfo
                .Select(CacheModuleInfo.From)
                .ToList();

            var listTsen2 = new List<CacheTsenInfo>();
            var array = listModuleInfo.Where(f => f.ModuleType == ModuleType.TEMP).Select(f => f.ModuleID).ToList();

            if (array.Count > 0)
                listTsen2 = work.GetTsenList(array).Select(CacheTsenInfo.From).ToList();

            return new InnerDataPair
            {
                ListModule = listModule,
                ListTsen = listTsen2,
            };
        }

        /// <summary>
        /// Applies the same module filter as GetLambda, then walks dvModule's columns in display
        /// order. k counts every column, including skipped ones, so Index is the 1-based column
        /// position: the IP column is k=1 and is skipped, and Module ID gets k=2. j restarts for
        /// each column and numbers the module rows. Hidden PCB columns have an empty
        /// DataPropertyName, so GetProperty returns null and they are skipped.
        /// </summary>
        List<XNameValueCore> GetNameValueLambda(ModbusTcpClient d, List<IParseProvider> converters)
        {
            var except = new[] { ModuleType.Unknown, ModuleType.Main };
            var work = (A3700NModule)new TamperedModbus(this.Alias, d);

            var listModuleInfo = work.GetModuleInfo()
                .Where(f => except.Contains(f.ModuleType) == false)
                .OrderBy(f => f.ModuleID)
                .ToList();

            var ipAddress = d.IpEndpoint.Address.ToString();
            var list = new List<XNameValueCore>();

            // The IP address travels in each entry's own field, so its column is not emitted as a
            // value.
            var other1 = new List<string>
            {
                (nameof(CacheModuleInfo.IPAddress)),
            };

            var k = 0;

            foreach (DataGridViewColumn col in dvModule.Columns)
            {
                k++;

                var name = col.DataPropertyName;
                if (other1.Contains(name))
                    continue;

                var info = typeof(CacheModuleInfo).GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
                if (info == null)
                    continue;

                var attrBrowse = info.GetCustomAttributes(true).OfType<BrowsableAttribute>().FirstOrDefault();
                if (attrBrowse != null && attrBrowse.Browsable == false)
                    continue;

                var attrDisplay = info.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
                // Falls back to the property name when no DisplayNameAttribute is present.
                var displayName = attrDisplay != null ? attrDisplay.DisplayName : info.Name;
                // The column's Tag, if it holds a parser, formats the raw value before it is
                // stored.
                var converter = col.Tag as IParseProvider;

                var j = 0;

                foreach (var item in listModuleInfo)
                {
                    try
                    {
                        var obj = info.GetValue(item, null);

                        if (converter != null)
                            obj = converter.FormatHandler(obj);

                        // j++ runs only when the value is read and formatted without an exception,
                        // so a failing cell is left out and does not advance j.
                        list.Add(new XNameValueCore(ipAddress, displayName, obj) { Index = (XIndex)k, AddressAlias = j++ });
                    }
                    catch
                    {
                        // ignored
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Rows from GetLambda carry no IP address, so each one is stamped with its wrapper's
        /// address first. The rows are then flattened, nulls are dropped and they are sorted by IP.
        /// OrderBy is stable, so within one address the ModuleID order from GetLambda is kept.
        /// ClearSelection leaves no row highlighted after rebinding.
        /// </summary>
        void FillSpread(List<Wrapper<InnerDataPair>> data)
        {
            foreach (var item in data)
            {
                foreach (var item2 in item.Data.ListModule)
                    item2.IPAddress = item.IPAddress;

                foreach (var item2 in item.Data.ListTsen)
                    item2.IPAddress = item.IPAddress;
            }

            var listModule = data.SelectMany(f => f.Data.ListModule).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).ToList();
            _configsModule = new BindingList<CacheModuleInfo>(listModule);
            this.dvModule.DataSource = _configsModule;
            this.dvModule.ClearSelection();

            var listTsen = data.SelectMany(f => f.Data.ListTsen).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).ToList();
            _configsTsen = new BindingList<CacheTsenInfo>(listTsen);
            this.dvTsen.DataSource = _configsTsen;
            this.dvTsen.ClearSelection();
        }

        void UbReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        /// <summary>
        /// Does nothing unless the parent is a Panel. It holds the same lock as RefreshMany and
        /// CompareMany, so removal and disposal do not interleave with their locked sections.
        /// </summary>
        void UbClose_Click(object sender, EventArgs e)
        {
            var panel = this.Parent as Panel;

            if (panel == null)
                return;

            lock (_syncObject)
            {
                panel.Controls.Remove(this);

                this.Dispose();
            }
        }

        void UbCompare_Click(object sender, EventArgs e)
        {
            this.CompareMany();
        }

        /// <summary>
        /// components is never assigned in InitializeComponent, so only base.Dispose releases the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order in each Columns.AddRange sets the k index used by GetNameValueLambda.
        /// FixedPanel.Panel2 keeps the TSEN pane's height when the control resizes.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle moduleHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle tsenHeaderStyle = new DataGridViewCellStyle();
            this.scMain = new SplitContainer();
            this.dvModule = new DataGridView();
            this.colIPAddr = new DataGridViewTextBoxColumn();
            this.colModuleID = new DataGridViewTextBoxColumn();
            this.colModuleType = new DataGridViewTextBoxColumn();
            this.colSerialNumber = new DataGridViewTextBoxColumn();
            this.colApplication = new DataGridViewTextBoxColumn();
            this.colBootloader = new DataGridViewTextBoxColumn();
            this.colHardware = new DataGridViewTextBoxColumn();
            this.colPcbVersion = new DataGridViewTextBoxColumn();
            this.usModule = new UserGroupLabel();
            this.dvTsen = new DataGridView();
            this.colIPAddr2 = new DataGridViewTextBoxColumn();
            this.colTempID = new DataGridViewTextBoxColumn();
            this.colTsenID = new DataGridViewTextBoxColumn();
            this.colSerialNumber2 = new DataGridViewTextBoxColumn();
            this.colApplication2 = new DataGridViewTextBoxColumn();
            this.colBootloader2 = new DataGridViewTextBoxColumn();
            this.colHardware2 = new DataGridViewTextBoxColumn();
            this.colPcbVersion2 = new DataGridViewTextBoxColumn();
            this.usTsen = new UserGroupLabel();
            this.usCurrIPAddr = new UserTextBox();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.userShape3 = new UserShape();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.ubReset = new UserButtonTrail();
            this.usBottom = new UserShape();
            ((ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            ((ISupportInitialize)(this.dvModule)).BeginInit();
            ((ISupportInitialize)(this.dvTsen)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            this.scMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.scMain.FixedPanel = FixedPanel.Panel2;
            this.scMain.Location = new Point(12, 59);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = Orientation.Horizontal;
            this.scMain.Panel1.Controls.Add(this.dvModule);
            this.scMain.Panel1.Controls.Add(this.usModule);
            this.scMain.Panel1MinSize = 200;
            this.scMain.Panel2.Controls.Add(this.dvTsen);
            this.scMain.Panel2.Controls.Add(this.usTsen);
            this.scMain.Panel2MinSize = 200;
            this.scMain.Size = new Size(571, 483);
            this.scMain.SplitterDistance = 205;
            this.scMain.SplitterWidth = 10;
            this.scMain.TabIndex = 6;
            // 
            // dvModule
            // 
            this.dvModule.AllowUserToAddRows = false;
            this.dvModule.AllowUserToDeleteRows = false;
            this.dvModule.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dvModule.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dvModule.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvModule.BorderStyle = BorderStyle.None;
            this.dvModule.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            moduleHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            moduleHeaderStyle.BackColor = Color.FromArgb(214, 223, 236);
            moduleHeaderStyle.Font = new Font("Segoe UI", 9F);
            moduleHeaderStyle.ForeColor = SystemColors.WindowText;
            moduleHeaderStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
            moduleHeaderStyle.SelectionForeColor = SystemColors.WindowText;
            moduleHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dvModule.ColumnHeadersDefaultCellStyle = moduleHeaderStyle;
            this.dvModule.ColumnHeadersHeight = 35;
            this.dvModule.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvModule.Columns.AddRange(new DataGridViewColumn[] {
                this.colIPAddr,
                this.colModuleID,
                this.colModuleType,
                this.colSerialNumber,
                this.colApplication,
                this.colBootloader,
                this.colHardware,
                this.colPcbVersion});
            this.dvModule.EnableHeadersVisualStyles = false;
            this.dvModule.GridColor = Color.FromArgb(235, 240, 247);
            this.dvModule.Location = new Point(9, 33);
            this.dvModule.Name = "dvModule";
            this.dvModule.ReadOnly = true;
            this.dvModule.RowHeadersVisible = false;
            this.dvModule.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvModule.RowTemplate.Height = 25;
            this.dvModule.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvModule.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvModule.Size = new Size(553, 163);
            this.dvModule.TabIndex = 1;
            this.dvModule.TabStop = false;
            // 
            // colIPAddr
            // 
            this.colIPAddr.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colIPAddr.HeaderText = "IP Address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.ReadOnly = true;
            this.colIPAddr.Resizable = DataGridViewTriState.False;
            this.colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colModuleID
            // 
            this.colModuleID.HeaderText = "Module ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.ReadOnly = true;
            this.colModuleID.Resizable = DataGridViewTriState.False;
            this.colModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Width = 55;
            // 
            // colModuleType
            // 
            this.colModuleType.HeaderText = "Module Type";
            this.colModuleType.Name = "colModuleType";
            this.colModuleType.ReadOnly = true;
            this.colModuleType.Resizable = DataGridViewTriState.False;
            this.colModuleType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colModuleType.Width = 60;
            // 
            // colSerialNumber
            // 
            this.colSerialNumber.HeaderText = "Serial Number";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.ReadOnly = true;
            this.colSerialNumber.Resizable = DataGridViewTriState.False;
            this.colSerialNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSerialNumber.Width = 80;
            // 
            // colApplication
            // 
            this.colApplication.HeaderText = "Application Version";
            this.colApplication.Name = "colApplication";
            this.colApplication.ReadOnly = true;
            this.colApplication.Resizable = DataGridViewTriState.False;
            this.colApplication.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colApplication.Width = 70;
            // 
            // colBootloader
            // 
            this.colBootloader.HeaderText = "Bootloader Version";
            this.colBootloader.Name = "colBootloader";
            this.colBootloader.ReadOnly = true;
            this.colBootloader.Resizable = DataGridViewTriState.False;
            this.colBootloader.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colBootloader.Width = 70;
            // 
            // colHardware
            // 
            this.colHardware.HeaderText = "Hardware Revision";
            this.colHardware.Name = "colHardware";
            this.colHardware.ReadOnly = true;
            this.colHardware.Resizable = DataGridViewTriState.False;
            this.colHardware.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHardware.Width = 70;
            // 
            // colPcbVersion
            // 
            this.colPcbVersion.HeaderText = "PCB Version";
            this.colPcbVersion.Name = "colPcbVersion";
            this.colPcbVersion.ReadOnly = true;
            this.colPcbVersion.Resizable = DataGridViewTriState.False;
            this.colPcbVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPcbVersion.Visible = false;
            this.colPcbVersion.Width = 70;
            // 
            // usModule
            // 
            this.usModule.Alignment = StringAlignment.Near;
            this.usModule.Dock = DockStyle.Fill;
            this.usModule.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usModule.LineAlignment = StringAlignment.Near;
            this.usModule.Location = new Point(0, 0);
            this.usModule.Margin = new Padding(2, 3, 2, 8);
            this.usModule.Name = "usModule";
            this.usModule.Padding = new Padding(9, 7, 5, 0);
            this.usModule.Size = new Size(571, 205);
            this.usModule.TabIndex = 0;
            this.usModule.Text = "Module Information";
            // 
            // dvTsen
            // 
            this.dvTsen.AllowUserToAddRows = false;
            this.dvTsen.AllowUserToDeleteRows = false;
            this.dvTsen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dvTsen.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dvTsen.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvTsen.BorderStyle = BorderStyle.None;
            this.dvTsen.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            tsenHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            tsenHeaderStyle.BackColor = Color.FromArgb(214, 223, 236);
            tsenHeaderStyle.Font = new Font("Segoe UI", 9F);
            tsenHeaderStyle.ForeColor = SystemColors.WindowText;
            tsenHeaderStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
            tsenHeaderStyle.SelectionForeColor = SystemColors.WindowText;
            tsenHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dvTsen.ColumnHeadersDefaultCellStyle = tsenHeaderStyle;
            this.dvTsen.ColumnHeadersHeight = 35;
            this.dvTsen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvTsen.Columns.AddRange(new DataGridViewColumn[] {
                this.colIPAddr2,
                this.colTempID,
                this.colTsenID,
                this.colSerialNumber2,
                this.colApplication2,
                this.colBootloader2,
                this.colHardware2,
                this.colPcbVersion2});
            this.dvTsen.EnableHeadersVisualStyles = false;
            this.dvTsen.GridColor = Color.FromArgb(235, 240, 247);
            this.dvTsen.Location = new Point(9, 33);
            this.dvTsen.Name = "dvTsen";
            this.dvTsen.ReadOnly = true;
            this.dvTsen.RowHeadersVisible = false;
            this.dvTsen.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvTsen.RowTemplate.Height = 25;
            this.dvTsen.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvTsen.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvTsen.Size = new Size(553, 219);
            this.dvTsen.TabIndex = 1;
            this.dvTsen.TabStop = false;
            // 
            // colIPAddr2
            // 
            this.colIPAddr2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colIPAddr2.HeaderText = "IP Address";
            this.colIPAddr2.Name = "colIPAddr2";
            this.colIPAddr2.ReadOnly = true;
            this.colIPAddr2.Resizable = DataGridViewTriState.False;
            this.colIPAddr2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colTempID
            // 
            this.colTempID.HeaderText = "TEMP ID";
            this.colTempID.Name = "colTempID";
            this.colTempID.ReadOnly = true;
            this.colTempID.Resizable = DataGridViewTriState.False;
            this.colTempID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTempID.Width = 58;
            // 
            // colTsenID
            // 
            this.colTsenID.HeaderText = "TSEN ID";
            this.colTsenID.Name = "colTsenID";
            this.colTsenID.ReadOnly = true;
            this.colTsenID.Resizable = DataGridViewTriState.False;
            this.colTsenID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTsenID.Width = 57;
            // 
            // colSerialNumber2
            // 
            this.colSerialNumber2.HeaderText = "Serial Number";
            this.colSerialNumber2.Name = "colSerialNumber2";
            this.colSerialNumber2.ReadOnly = true;
            this.colSerialNumber2.Resizable = DataGridViewTriState.False;
            this.colSerialNumber2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSerialNumber2.Width = 80;
            // 
            // colApplication2
            // 
            this.colApplication2.HeaderText = "Application Version";
            this.colApplication2.Name = "colApplication2";
            this.colApplication2.ReadOnly = true;
            this.colApplication2.Resizable = DataGridViewTriState.False;
            this.colApplication2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colApplication2.Width = 70;
            // 
            // colBootloader2
            // 
            this.colBootloader2.HeaderText = "Bootloader Version";
            this.colBootloader2.Name = "colBootloader2";
            this.colBootloader2.ReadOnly = true;
            this.colBootloader2.Resizable = DataGridViewTriState.False;
            this.colBootloader2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colBootloader2.Width = 70;
            // 
            // colHardware2
            // 
            this.colHardware2.HeaderText = "Hardware Revision";
            this.colHardware2.Name = "colHardware2";
            this.colHardware2.ReadOnly = true;
            this.colHardware2.Resizable = DataGridViewTriState.False;
            this.colHardware2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHardware2.Width = 70;
            // 
            // colPcbVersion2
            // 
            this.colPcbVersion2.HeaderText = "PCB Version";
            this.colPcbVersion2.Name = "colPcbVersion2";
            this.colPcbVersion2.ReadOnly = true;
            this.colPcbVersion2.Resizable = DataGridViewTriState.False;
            this.colPcbVersion2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPcbVersion2.Visible = false;
            this.colPcbVersion2.Width = 70;
            // 
            // usTsen
            // 
            this.usTsen.Alignment = StringAlignment.Near;
            this.usTsen.Dock = DockStyle.Fill;
            this.usTsen.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTsen.LineAlignment = StringAlignment.Near;
            this.usTsen.Location = new Point(0, 0);
            this.usTsen.Margin = new Padding(2, 3, 2, 8);
            this.usTsen.Name = "usTsen";
            this.usTsen.Padding = new Padding(9, 7, 5, 0);
            this.usTsen.Size = new Size(571, 268);
            this.usTsen.TabIndex = 0;
            this.usTsen.Text = "TSEN Information";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            this.usCurrIPAddr.ForeColor = Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(576, 4);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(585, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape3.Location = new Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(595, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 3700 Module Information";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(595, 48);
            this.pBottom.TabIndex = 7;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(490, 7);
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
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(182, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare (Multiple devices)";
            this.ubCompare.Click += new EventHandler(this.UbCompare_Click);
            // 
            // ubReset
            // 
            this.ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new Padding(0);
            this.ubReset.Location = new Point(518, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new Size(65, 22);
            this.ubReset.TabIndex = 2;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new EventHandler(this.UbReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColor = Color.FromArgb(88, 115, 144);
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Shape = UserShape.ShapeType.Label;
            this.usBottom.Size = new Size(571, 15);
            this.usBottom.TabIndex = 3;
            // 
            // ModuleInfoTable2
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "ModuleInfoTable2";
            this.Size = new Size(595, 600);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            ((ISupportInitialize)(this.dvModule)).EndInit();
            ((ISupportInitialize)(this.dvTsen)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds one address's result from GetLambda. GetLambda sets both lists, so neither is
        /// null.
        /// </summary>
        class InnerDataPair
        {
            public List<CacheModuleInfo> ListModule { get; set; }
            public List<CacheTsenInfo> ListTsen { get; set; }
        }
    }
}
