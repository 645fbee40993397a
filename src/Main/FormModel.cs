using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Menu;
using LanvoNix.Modbus;
using LanvoNix.Modbus.Shared;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Util;
using LanvoNix.View;

namespace LanvoNix.Main
{
    /// <summary>
    /// The one shape of every model window: the side menu from the model's menu initializer, the
    /// address list (and the port list for the RTU models) and the area hosting the chosen
    /// screens. The per-model classes give the initializer and map their settings.
    /// </summary>
    public class FormModel<TType> : Form where TType : struct
    {
        #region Fields

        private readonly bool _isRtu;
        private readonly Panel _side;
        private readonly Button _menuHeader;
        private readonly FlowLayoutPanel _menu;
        private readonly PanelAddressList _addrList;
        private readonly PanelPortList _portList;
        private readonly FlowLayoutPanel _views;
        private readonly CheckBox _cbAutoRefresh;
        private readonly CheckBox _cbSaveAlways;
        private readonly ComboBox _cbAuthority;
        private readonly Button _btnFavorites;

        private List<AMenuConfig<TType>> _configs = new List<AMenuConfig<TType>>();
        private Func<TType, bool> _isMenuTitle = f => false;
        private int _menuHeight = 22;
        private bool _useAuthorityColor;
        private DaldadexType _mapType;

        private readonly HashSet<TType> _collapsed = new HashSet<TType>();
        private readonly HashSet<TType> _invisible = new HashSet<TType>();
        private List<uint> _pendingViews = new List<uint>();
        private List<string> _substitute;
        private bool _loading;

        #endregion

        public FormModel(bool isRtu)
        {
            _isRtu = isRtu;
            Font = new Font("Segoe UI", 9F);
            Size = new Size(1400, 860);
            StartPosition = FormStartPosition.CenterScreen;

            _views = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.AppWorkspace };
            _views.Resize += (s, e) => LayoutViews();

            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, Padding = new Padding(2) };
            var btnRefresh = new Button { Text = "Refresh", AutoSize = true };
            var btnApply = new Button { Text = "Apply", AutoSize = true };
            var btnCloseAll = new Button { Text = "Close All", AutoSize = true };
            _btnFavorites = new Button { Text = "Favorites", AutoSize = true, Visible = false };
            // Checked as the models' settings start; the windows without settings keep it so.
            _cbAutoRefresh = new CheckBox { Text = "Auto Refresh", AutoSize = true, Checked = true, Margin = new Padding(8, 6, 3, 3) };
            _cbSaveAlways = new CheckBox { Text = "Save Settings on Exit", AutoSize = true, Margin = new Padding(8, 6, 3, 3) };
            _cbAuthority = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 110 };
            _cbAuthority.Items.AddRange(Enum.GetValues(typeof(AuthorityLevel)).Cast<object>().ToArray());
            btnRefresh.Click += (s, e) => RefreshViews();
            btnApply.Click += (s, e) => ApplyViews();
            btnCloseAll.Click += (s, e) => CloseViews();
            _btnFavorites.Click += (s, e) => EditFavorites();
            _cbSaveAlways.CheckedChanged += (s, e) => OnSaveAlwaysChanged();
            _cbAuthority.SelectionChangeCommitted += (s, e) => ChangeAuthority((AuthorityLevel)_cbAuthority.SelectedItem);
            bar.Controls.AddRange(new Control[] { btnRefresh, btnApply, btnCloseAll, _btnFavorites, _cbAutoRefresh, _cbSaveAlways, _cbAuthority });

            _side = new Panel { Dock = DockStyle.Left, Width = 230, AutoScroll = true, BackColor = Color.FromArgb(240, 242, 245) };
            _menuHeader = new Button { Dock = DockStyle.Top, Height = 24, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Text = "Menu" };
            _menuHeader.Click += (s, e) => MenuCollapsed = !MenuCollapsed;
            _menu = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            _addrList = new PanelAddressList(isRtu);
            _addrList.AddressesChanged += (s, e) => AssignViews();
            // Docked Top controls stack in reverse order of adding.
            _side.Controls.Add(_menu);
            _side.Controls.Add(_menuHeader);
            if (isRtu)
            {
                _portList = new PanelPortList();
                _portList.PortsChanged += (s, e) => OnPortsChanged(_portList.Ports);
                _side.Controls.Add(_portList);
            }
            _side.Controls.Add(_addrList);

            Controls.Add(_views);
            Controls.Add(_side);
            Controls.Add(bar);
        }

        #region Menu

        /// <summary>
        /// Takes the menu list and its drawing from the model's initializer. The per-model class
        /// calls it when its list is in the build.
        /// </summary>
        protected void SetMenu<TConfig>(IMenuInitializer<TType, TConfig> initializer) where TConfig : AMenuConfig<TType>
        {
            _configs = initializer.GetListMenu().Cast<AMenuConfig<TType>>().ToList();
            _isMenuTitle = initializer.IsMenuTitle;
            _menuHeight = initializer.MenuHeight;
            _useAuthorityColor = initializer.UseAuthorityColor;
            _mapType = initializer.MapType;
        }

        /// <summary>
        /// Entries without an authority flag show at every level; flagged ones only at a level
        /// whose flag they carry; level Zero sees no flagged entry.
        /// </summary>
        public static bool IsVisibleAt(MenuOption options, AuthorityLevel level)
        {
            if ((options & MenuOption.AdministratorAbove) == 0) return true;
            switch (level)
            {
                case AuthorityLevel.Administrator: return options.HasFlag(MenuOption.Administrator);
                case AuthorityLevel.Distributor: return options.HasFlag(MenuOption.Distributor);
                case AuthorityLevel.Developer: return options.HasFlag(MenuOption.Developer);
                default: return false;
            }
        }

        /// <summary>
        /// The rows the side menu shows now (title rows and entries), in menu order.
        /// </summary>
        public List<AMenuConfig<TType>> MenuEntries
        {
            get
            {
                return _configs
                    .Where(f => IsTitle(f) || (IsVisibleAt(f.Options, UserAuthority.Level) && !_invisible.Contains(f.Menu)))
                    .ToList();
            }
        }

        private bool IsTitle(AMenuConfig<TType> config)
        {
            return config.Control == null && _isMenuTitle(config.Menu);
        }

        protected void BuildMenu()
        {
            _menu.SuspendLayout();
            foreach (Control c in _menu.Controls.OfType<Control>().ToList()) c.Dispose();
            var groupCollapsed = false;
            foreach (var config in MenuEntries)
            {
                var title = IsTitle(config);
                if (title) groupCollapsed = _collapsed.Contains(config.Menu);
                else if (groupCollapsed) continue;

                var row = new Label
                {
                    Text = title ? (groupCollapsed ? "+ " : "- ") + config.Title : config.Title,
                    Tag = config,
                    AutoSize = false,
                    Width = _side.ClientSize.Width - 6,
                    Height = _menuHeight,
                    Margin = new Padding(0, 0, 0, 1),
                    Padding = new Padding(title ? 2 : 14, 0, 0, 0),
                    Cursor = Cursors.Hand,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = title ? new Font(Font, FontStyle.Bold) : Font,
                    BackColor = title ? Color.FromArgb(210, 216, 226) : GetAuthorityColor(config.Options),
                };
                if (title) row.Click += (s, e) => ToggleGroup(config.Menu);
                else row.Click += (s, e) => OpenView(config);
                _menu.Controls.Add(row);
            }
            _menu.ResumeLayout();
        }

        private Color GetAuthorityColor(MenuOption options)
        {
            if (!_useAuthorityColor || (options & MenuOption.AdministratorAbove) == 0) return SystemColors.Window;
            if (options.HasFlag(MenuOption.Administrator)) return Color.FromArgb(255, 244, 214);
            if (options.HasFlag(MenuOption.Distributor)) return Color.FromArgb(222, 244, 222);
            return Color.FromArgb(255, 226, 226);
        }

        private void ToggleGroup(TType menu)
        {
            if (!_collapsed.Remove(menu)) _collapsed.Add(menu);
            BuildMenu();
        }

        protected bool UseFavorites
        {
            get { return _btnFavorites.Visible; }
            set { _btnFavorites.Visible = value; }
        }

        /// <summary>
        /// Shows the favourites popup of the model (A3300EN); the base has none.
        /// </summary>
        protected virtual void EditFavorites()
        {
        }

        #endregion

        #region Views

        /// <summary>
        /// Creates the entry's screen from its type, hands it the addresses and the authority, and
        /// shows it in the views area; under Mono its grids get the CellParsing of their commits.
        /// </summary>
        public Control OpenView(AMenuConfig<TType> config)
        {
            if (config?.Control == null) return null;
            var created = AResult.Try(() => Activator.CreateInstance(config.Control) as Control, true);
            if (!created.IsValid || created.Data == null) return null;

            var view = created.Data;
            view.Tag = config;
            var alias = view as IPollableAlias;
            if (alias != null) alias.Alias = _mapType;
            var pollable = view as IPollable;
            if (pollable != null) pollable.IsUserDisposable = true;
            var rtu = view as IPollableRtu;
            if (rtu != null) rtu.IsUserDisposable = true;
            var auth = view as ITransformAuthority;
            if (auth != null) auth.Transform(UserAuthority.Level != AuthorityLevel.Zero, UserAuthority.Level == AuthorityLevel.Developer);

            BindReporter(view);
            view.AddEventCellParsing_Mono();
            _views.Controls.Add(view);
            LayoutViews();
            Assign(view);
            if (_cbAutoRefresh.Checked) RefreshView(view);
            _views.ScrollControlIntoView(view);
            return view;
        }

        /// <summary>
        /// A screen that reports a change of shared data (IReporter, IReporterAlias) has it passed
        /// on to the other open screens that take it (IReportee, IReporteeAlias).
        /// </summary>
        private void BindReporter(Control view)
        {
            var alias = view as IReporterAlias;
            if (alias != null) alias.OnReporting += RelayAlias;
            var relay = typeof(FormModel<TType>).GetMethod(nameof(Relay), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            foreach (var it in view.GetType().GetInterfaces().Where(f => f.IsGenericType && f.GetGenericTypeDefinition() == typeof(IReporter<>)))
            {
                var t = it.GetGenericArguments()[0];
                var handlerType = typeof(EventHandler<>).MakeGenericType(typeof(SharedChangedArgs<>).MakeGenericType(t));
                it.GetEvent(nameof(IReporter<int>.OnReporting)).AddEventHandler(view, Delegate.CreateDelegate(handlerType, this, relay.MakeGenericMethod(t)));
            }
        }

        private void Relay<T>(object sender, SharedChangedArgs<T> e)
        {
            if (InvokeRequired)
            {
                BeginInvoke((Action)(() => Relay(sender, e)));
                return;
            }
            foreach (var reportee in Views.Where(f => f != sender).OfType<IReportee<T>>())
                reportee.RenewControl(e.IPAddresses, e.SharedDataType);
        }

        private void RelayAlias(object sender, SharedAliasEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke((Action)(() => RelayAlias(sender, e)));
                return;
            }
            foreach (var reportee in Views.Where(f => f != sender).OfType<IReporteeAlias>())
                reportee.RenewControl(e.MapType, e.IPAddresses, e.Category);
        }

        public List<Control> Views
        {
            get { return _views.Controls.OfType<Control>().Where(f => f.Tag is AMenuConfig<TType>).ToList(); }
        }

        private void LayoutViews()
        {
            var width = _views.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 8;
            foreach (var view in Views)
            {
                if (width > 100) view.Width = width;
                var config = (AMenuConfig<TType>)view.Tag;
                if (!config.Options.HasFlag(MenuOption.FixedHeight))
                    view.Height = Math.Max(view.MinimumSize.Height, _views.ClientSize.Height - 8);
            }
        }

        private bool Assign(Control view)
        {
            var single = _addrList.SelectedAddress;
            var list = _addrList.CheckedAddresses;
            var pollable = view as IPollable;
            if (pollable != null) return pollable.AssignMany(single, list);
            var rtu = view as IPollableRtu;
            if (rtu != null) return rtu.AssignMany(single, list);
            return false;
        }

        private void AssignViews()
        {
            foreach (var view in Views)
                if (AResult.Try(() => Assign(view), true).Data && _cbAutoRefresh.Checked)
                    RefreshView(view);
        }

        private static void RefreshView(Control view)
        {
            var pollable = view as IPollable;
            if (pollable != null) AResult.Try(() => pollable.RefreshMany());
            var rtu = view as IPollableRtu;
            if (rtu != null) AResult.Try(() => rtu.RefreshMany());
        }

        private void RefreshViews()
        {
            foreach (var view in Views) RefreshView(view);
        }

        private void ApplyViews()
        {
            // The same warning and password gate as the screens' own Apply buttons.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            foreach (var view in Views)
            {
                var pollable = view as IPollable;
                if (pollable != null) AResult.Try(() => pollable.ApplyMany());
                var rtu = view as IPollableRtu;
                if (rtu != null) AResult.Try(() => rtu.ApplyMany());
            }
        }

        private void CloseViews()
        {
            foreach (var view in Views)
            {
                _views.Controls.Remove(view);
                view.Dispose();
            }
        }

        private void ChangeAuthority(AuthorityLevel level)
        {
            // Raising the level needs the password; lowering it does not.
            if (level > UserAuthority.Level && UserAuthority.CheckPassword() != DialogResult.OK)
            {
                _cbAuthority.SelectedItem = UserAuthority.Level;
                return;
            }
            UserAuthority.SetLevel(level);
            OnAuthorityChanged();
        }

        /// <summary>
        /// Rebuilds the menu for the current level and passes it to the screens that change with
        /// the authority.
        /// </summary>
        protected void OnAuthorityChanged()
        {
            _cbAuthority.SelectedItem = UserAuthority.Level;
            BuildMenu();
            foreach (var auth in Views.OfType<ITransformAuthority>())
                auth.Transform(UserAuthority.Level != AuthorityLevel.Zero, UserAuthority.Level == AuthorityLevel.Developer);
        }

        #endregion

        #region Addresses, ports

        /// <summary>
        /// Replaces the address list with the addresses given on the command line (ISubstitutable
        /// of the IP windows); they take the place of the saved list.
        /// </summary>
        public void SubstituteAddresses(List<string> ipAddress)
        {
            _substitute = ipAddress.ToList();
            _addrList.Addresses = _substitute;
        }

        public List<string> Addresses
        {
            get { return _addrList.Addresses; }
        }

        protected virtual void OnPortsChanged(List<PortEntry> ports)
        {
            PortManager2.UpdatePorts(ports);
        }

        #endregion

        #region Settings

        /// <summary>
        /// Reads a screen when it opens and when the address selection changes; no timer re-reads
        /// them, so edits stay until Refresh or Apply. The measuring screens poll by their own timers.
        /// </summary>
        protected bool AutoRefresh
        {
            get { return _cbAutoRefresh.Checked; }
            set { _cbAutoRefresh.Checked = value; }
        }

        protected bool UseSaveAlways
        {
            get { return _cbSaveAlways.Checked; }
            set { _cbSaveAlways.Checked = value; }
        }

        protected bool MenuCollapsed
        {
            get { return !_menu.Visible; }
            set { _menu.Visible = !value; }
        }

        protected bool AddrCollapsed
        {
            get { return _addrList.Collapsed; }
            set { _addrList.Collapsed = value; }
        }

        protected bool PortCollapsed
        {
            get { return _portList != null && _portList.Collapsed; }
            set { if (_portList != null) _portList.Collapsed = value; }
        }

        /// <summary>
        /// The address list as stored in the settings: IP addresses or device addresses as uint.
        /// </summary>
        protected List<uint> AddressList
        {
            get
            {
                return _addrList.Addresses
                    .Select(f => _isRtu ? uint.Parse(f) : (uint)(AddressPair)f)
                    .ToList();
            }
            set
            {
                _addrList.Addresses = (value ?? new List<uint>())
                    .Select(f => _isRtu ? f.ToString() : ((AddressPair)f).Display)
                    .ToList();
            }
        }

        protected List<PortEntry> Ports
        {
            get { return _portList?.Ports ?? new List<PortEntry>(); }
            set { if (_portList != null) _portList.Ports = value; }
        }

        /// <summary>
        /// The open screens as menu values; set before the window loads, they are opened on load.
        /// </summary>
        protected List<uint> ViewList
        {
            get { return Views.Select(f => ToUInt(((AMenuConfig<TType>)f.Tag).Menu)).ToList(); }
            set { _pendingViews = value ?? new List<uint>(); }
        }

        protected List<uint> ViewListCollapsed
        {
            get { return _collapsed.Select(ToUInt).ToList(); }
            set
            {
                _collapsed.Clear();
                foreach (var v in value ?? new List<uint>()) _collapsed.Add(ToEnum(v));
            }
        }

        protected List<uint> ViewListInvisible
        {
            get { return _invisible.Select(ToUInt).ToList(); }
            set
            {
                _invisible.Clear();
                foreach (var v in value ?? new List<uint>()) _invisible.Add(ToEnum(v));
                if (!_loading && IsHandleCreated) BuildMenu();
            }
        }

        protected static uint ToUInt(TType value)
        {
            return Convert.ToUInt32(value);
        }

        protected static TType ToEnum(uint value)
        {
            return (TType)Enum.ToObject(typeof(TType), value);
        }

        /// <summary>
        /// The saved settings of an IP model, mapped by ReadSettings/WriteSettings here; null where
        /// the per-model class maps its own settings or has none.
        /// </summary>
        protected virtual ISettingDataIp SettingData
        {
            get { return null; }
        }

        /// <summary>
        /// Saves the model's settings file (the per-model class knows its settings class).
        /// </summary>
        protected virtual void SaveSettings()
        {
        }

        /// <summary>
        /// Copies the model's saved settings into the window.
        /// </summary>
        protected virtual void ReadSettings()
        {
            var d = SettingData;
            if (d == null) return;
            AutoRefresh = d.AutoRefresh;
            MenuCollapsed = d.MenuCollapsed;
            AddrCollapsed = d.AddrCollapsed;
            UseSaveAlways = d.UseSaveAlways;
            AddressList = d.IPAddressList;
            ViewList = d.ViewList;
            ViewListCollapsed = d.ViewListCollapsed;
        }

        /// <summary>
        /// Copies the window into the model's settings and saves them.
        /// </summary>
        protected virtual void WriteSettings()
        {
            var d = SettingData;
            if (d == null) return;
            d.AutoRefresh = AutoRefresh;
            d.MenuCollapsed = MenuCollapsed;
            d.AddrCollapsed = AddrCollapsed;
            d.UseSaveAlways = UseSaveAlways;
            d.IPAddressList = AddressList;
            d.ViewList = ViewList;
            d.ViewListCollapsed = ViewListCollapsed;
            SaveSettings();
        }

        /// <summary>
        /// Saves only the "save on exit" flag, leaving the rest of the saved settings as they are.
        /// </summary>
        protected virtual void WriteSaveAlways()
        {
            var d = SettingData;
            if (d == null) return;
            d.UseSaveAlways = UseSaveAlways;
            SaveSettings();
        }

        private void OnSaveAlwaysChanged()
        {
            if (_loading) return;
            if (_cbSaveAlways.Checked) WriteSettings();
            else WriteSaveAlways();
        }

        private void SaveSettingsIfAlways()
        {
            if (!_loading && _cbSaveAlways.Checked && !IsDisposed && !Disposing) WriteSettings();
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            _loading = true;
            try
            {
                AResult.Try(() => ReadSettings());
                if (_substitute != null) _addrList.Addresses = _substitute;
                _cbAuthority.SelectedItem = UserAuthority.Level;
                BuildMenu();
                foreach (var v in _pendingViews)
                {
                    var config = _configs.FirstOrDefault(f => f.Control != null && ToUInt(f.Menu) == v);
                    if (config != null && IsVisibleAt(config.Options, UserAuthority.Level)) OpenView(config);
                }
            }
            finally
            {
                _loading = false;
            }
            base.OnLoad(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (_cbSaveAlways.Checked) AResult.Try(() => WriteSettings());
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (_isRtu) PortManager2.Close();
        }
    }
}
