/*
 * A WinForms control that reads motor-control setup records from one device address over Modbus
 * TCP, shows them as subunit panels and writes edited values back. AssignMany sets the address and
 * clears the panels. RefreshMany_Inner reads through WatchableExA2700.RefreshManually with
 * GetLambda, and RefreshManyOnComplete rebuilds the panels. Apply builds its change list with
 * GetChangesLambda and writes with SetLambda. In Merged mode (urSingle) records are grouped by
 * module kind; in Page mode (urPaging) five per page are shown and edits persist in _alterations
 * across page switches, save and apply. UpdateReservedConfigs has to run before Apply, Compare or
 * a page switch so the visible panels' edits reach _alterations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.Shared;
using LanvoNix.Util;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.View.Borderless;
using Point = System.Drawing.Point;
using System.Threading.Tasks;
using LanvoNix.View.Parsers;
using PanelRetry = LanvoNix.View.A3700.PanelRetry;


namespace LanvoNix.View.A2700.Unit.Setup
{
    // ==================================
    // FIELD
    // ==================================

    [System.ComponentModel.ToolboxItem(false)]
    public class UnitMotorCtrlView : UserControl, IPollable, IReportee<SharedTypeA2700>
    {
        /// <summary>
        /// Running counter shown in the status line; each finished apply, compare, refresh or save
        /// callback raises it by one.
        /// </summary>
        private int _count;
        /// <summary>
        /// Page index passed by ref to UpdatePanelPagingMany and set from the clicked page button's
        /// Tag in cbCommon_CheckedChanged.
        /// </summary>
        private int _currentPage;
        private bool _isUserDisposable;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserPanel pSubunits;
        private FlowLayoutPanel flpSubunits;
        private Panel pBody;
        private FlowLayoutPanel flpMinimized;
        private UserShape userShape3;
        private UserTextBox usCurrIPAddr;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private Label lblSepBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserShape usBottom;
        private RadioButton urPaging;
        private RadioButton urSingle;
        private UserButtonTrail ubLoad;
        private UserButtonTrail ubSave;
        private OpenFileDialog ofd;
        private SaveFileDialog sfd;
        private UserLabelUnderline userLabel5;

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer starts hidden;
        /// closing only works when the parent is a Panel.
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

        /// <summary>
        /// Held while the busy state is set and an operation is started, and while ubClose_Click
        /// removes and disposes the control.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Holds at most one address, because AssignMany stores only singleAddress; it starts
        /// empty, so reads before an assignment target no device.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Pending edits collected from the panels by UpdateReservedConfigs or from a loaded file;
        /// they are laid over freshly read records with Update in paging mode, SetLambda and save.
        /// Switching modes, Refresh and Load clear them.
        /// </summary>
        private List<YAlteration> _alterations = new List<YAlteration>();
        private IContainer components = null;

        /// <summary>
        /// Prefix for timer rows in compare output; order 0 becomes "Timer 1".
        /// </summary>
        private static readonly string TEXT_TIMER = "Timer";

        // ==================================
        // CTOR
        // ==================================

        public UnitMotorCtrlView()
        {
            // Must run first, because the following lines use pSubunits, ofd and sfd, which it
            // creates.
            InitializeComponent();
            //
            BizBinding.HideToolTipWithRange(pSubunits);
            //
            this.ofd.Filter = "xml File (*.xml)|*.xml";
            // Both dialogs accept only XML; ubSave_Click writes these files and ubLoad_Click reads
            // them back.
            this.sfd.Filter = "xml File (*.xml)|*.xml";
        }

      

        // ==================================
        // INTERFACE METHOD: IPollable
        // ==================================

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Only singleAddress is taken, wrapped in a one-element array so it can be compared to
            // _lastIPAddress; assigning the same address again returns false and leaves the panels
            // as they are.
            var arr1 = new[] { singleAddress };
            if (arr1.SequenceEqual(_lastIPAddress))
                return false;
            //
            _lastIPAddress = arr1.ToList();
            // If singleAddress is null, FirstOrDefault yields null and the box shows an empty
            // string.
            this.usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;
            // Disposing a control removes it from its parent, so index 0 moves to the next child
            // and the loop ends once none remain.
            while (flpSubunits.Controls.Count > 0)
                flpSubunits.Controls[0].Dispose();
            while (flpMinimized.Controls.Count > 0)
                flpMinimized.Controls[0].Dispose();
            flpSubunits.Controls.Clear();
            flpMinimized.Controls.Clear();
            // True tells the caller the address changed; the panels stay empty until a refresh
            // runs, since no read starts here.
            return true;
        }

        /// <summary>
        /// A null argument applies to the current address; the retry path passes only the failed
        /// addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var ips = (ipAddrApply ?? _lastIPAddress).ToList();
            // True when some current address is missing from ips, so the call targets a subset.
            // With _lastIPAddress {"A"} and ips {"A"}, Except is empty and the flag is false.
            bool isActiveApply = _lastIPAddress.Except(ips).Any();
            // --------------------
            lock (_syncObject)
            {
                // RunSynchronously runs the lambda on the calling thread before returning, so
                // Apply is disabled and the spinner shows before the write starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                // --------------------
                WatchableExA2700.ApplyChangesManually(ips, GetChangesLambda, SetLambda, isActiveApply,
                (ts, result, isChanged) =>
                {
                    // ++_count runs before formatting, so the third finished operation shows
                    // "Apply | #3 | ..." with the elapsed milliseconds without decimals.
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;
                    // When nothing was changed, only the buttons are restored; no retry dialog and
                    // no refresh follow.
                    if (!isChanged)
                        return;
                    // --------------------
                    if (result.Fail.Count > 0)
                    {
                        FormPopupBox fpb = new FormPopupBox();
                        fpb.Ctrl = new PanelRetry() { BatchResult = result };
                        fpb.StartPosition = FormStartPosition.CenterParent;
                        if (fpb.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                            return;
                        }
                    }
                    // RefreshMany clears _alterations and rereads, so the panels show the values
                    // now on the device.
                    RefreshMany();
                });
                // --------------------
            }
        }

        /// <summary>
        /// Clears pending edits before rereading, so the panels show plain device values.
        /// </summary>
        public void RefreshMany()
        {
            _alterations.Clear();
            // RefreshMany_Inner does not clear _alterations, which lets page switches and mode
            // changes keep or reset edits as they choose.
            RefreshMany_Inner();
        }

        /// <summary>
        /// Rereads the current address and redraws through RefreshManyOnComplete; in paging mode
        /// the stored edits are laid over the new data.
        /// </summary>
        private void RefreshMany_Inner()
        {
            var ips = _lastIPAddress.ToList();
            // --------------------
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                // --------------------
                WatchableExA2700.RefreshManually(ips, GetLambda, RefreshManyOnComplete, true);
            }
        }

        /// <summary>
        /// Used after loading a file: dest holds the loaded records, and the completion turns their
        /// differences from the device into edits.
        /// </summary>
        private void RefreshMany_Inner(List<StuffUnitMotorControlSetup> dest)
        {
            var ips = _lastIPAddress.ToList();
            // --------------------
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                // --------------------
                WatchableExA2700.RefreshManually(ips, GetLambda, (ts, list) =>
                RefreshManyOnComplete(ts, list, dest), true);
            }
        }

        /// <summary>
        /// Reads name/value rows through GetNameValueLambda and passes usTop.Text to
        /// CompareManually; the callback restores the Compare button and the status line.
        /// </summary>
        private void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                // --------------------
                WatchableExA2700.CompareManually(_lastIPAddress, GetNameValueLambda, ts =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// Acts only when the flag set includes UnitMeterSetup, then rereads _lastIPAddress without
        /// clearing edits.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedTypeA2700 sharedDataType)
        {
            if (!sharedDataType.HasFlag(SharedTypeA2700.UnitMeterSetup))
                return;
            // --------------------
            RefreshMany_Inner();
        }

        // --------------------
        // LAMBDA
        // --------------------

        private List<StuffUnitMotorControlSetup> GetLambda(ModbusTcpClient d)
        {
            // Reads the whole motor-control setup list from one connected device; refresh, save,
            // compare and both change builders all use it as their read step.
            A2700Unit a2700u = new A2700Unit(d);
            return a2700u.GetUnitMotorControlSetupList();
        }

        /// <summary>
        /// For each record, picks a subview of the matching kind, loads the record into it and
        /// reads its labelled fields, then adds up to ten timer rows. All rows are tagged with the
        /// device address and the record index.
        /// </summary>
        private List<XNameValue> GetNameValueLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            List<IParseProvider> addedProvider = new List<IParseProvider>();
            // Check states print as X, O or -; any providers from the caller are added after this
            // one.
            addedProvider.Add(new ProviderViaMethod(null, FormatCheckStateCustom)); // add
            if (providers != null) addedProvider.AddRange(providers);
            //
            var list = GetLambda(d);
            List<XNameValue> result = new List<XNameValue>();
            // Each subview kind is created once, reused for every record and disposed when the
            // loop ends.
            using (UnitMotorCtrlSubviewLC v = new UnitMotorCtrlSubviewLC())
            using (UnitMotorCtrlSubviewDCH v2 = new UnitMotorCtrlSubviewDCH())
            using (UnitMotorCtrlSubviewLCNew v3 = new UnitMotorCtrlSubviewLCNew())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    var u = list[i];
                    // --------------------
                    IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch> v0;
                    // The LCNew test comes first, so a record that also has ModuleTypeD A2750DCH
                    // uses the LCNew view, the same priority used everywhere in this class.
                    if (u.ModuleTypeLC == ModuleTypeLC.A2750LCNew && u.LCCheckFunc == EnableState.Enable)
                    {
                        v0 = v3;
                    }
                    else if (u.ModuleTypeD == ModuleTypeD.A2750DCH)
                    {
                        v0 = v2;
                    }
                    else
                    {
                        v0 = v;
                    }
                    // Loads the record into the view so that GetNameValues reads its values from
                    // there.
                    v0.ViewSource.ApplyChanges(u);
                    List<IParseProvider> provider2 = new List<IParseProvider>();
                    // The record's own starter provider goes first, so StarterType values show
                    // this record's starter names before the shared formatters run.
                    provider2.Add(new ProviderViaMethod(null, FormatHandlerStarterFunc(u.ListStarterFunc)));
                    provider2.AddRange(addedProvider);
                    var name = v0.ViewSource.GetNameValues(new[] { u }, provider2, " ― ");
                    List<XNameValue> temp = new List<XNameValue>(name);
                    // --------------------
                    var variables = new[]
                    {
                        new { Order = (ushort)0, Src = v0.ViewSource.Variable_0 },
                        new { Order = (ushort)1, Src = v0.ViewSource.Variable_1 },
                        new { Order = (ushort)2, Src = v0.ViewSource.Variable_2 },
                        new { Order = (ushort)3, Src = v0.ViewSource.Variable_3 },
                        new { Order = (ushort)4, Src = v0.ViewSource.Variable_4 },
                        new { Order = (ushort)5, Src = v0.ViewSource.Variable_5 },
                        new { Order = (ushort)6, Src = v0.ViewSource.Variable_6 },
                        new { Order = (ushort)7, Src = v0.ViewSource.Variable_7 },
                        new { Order = (ushort)8, Src = v0.ViewSource.Variable_8 },
                        new { Order = (ushort)9, Src = v0.ViewSource.Variable_9 },
                    };
                    // Slots 0 to 9 each pair a view variable with the timer of the same Order; a
                    // missing slot or timer returns null and adds no row.
                    foreach (var variable in variables)
                    {
                        var name2 = GetNameValue_Variable(u, variable.Order, variable.Src);
                        if (name2 != null) temp.Add(name2);
                    }
                    // --------------------
                    foreach(var v1 in temp)
                    {
                        // AddressAlias is the record's position i in the device list, and Value
                        // becomes text through the same provider chain.
                        v1.Address = d.IpEndpoint.Address.ToString();
                        v1.AddressAlias = i;
                        v1.Value = _MyExtensions.ToString(v1.Value, provider2);
                    }
                    result.AddRange(temp);
                }
            }
            return result;
        }
        /// <summary>
        /// Returns null when the record, the reference, its Parameter or a timer with this Order is
        /// missing. Index comes from the bound control's TabIndex, or else from DisplayIndex.
        /// </summary>
        private static XNameValue GetNameValue_Variable(StuffUnitMotorControlSetup data, ushort order, XObject xoRef)
        {
            if (data == null) return null;
            if (xoRef == null || xoRef.Parameter == null) return null;
            // --------------------
            int index = xoRef.ReferenceControl == null ? xoRef.DisplayIndex : xoRef.ReferenceControl.TabIndex;
            var ref1 = data.ListStarterTimer.FirstOrDefault(f => f.Order == order);
            if (ref1 == null) return null;
            // Order 2 with Alias "Fan" becomes "Fan ― Timer 3"; without an alias it stays "Timer
            // 3".
            var nameR = string.Format(TEXT_TIMER + " {0}", order + 1);
            if (!string.IsNullOrWhiteSpace(xoRef.Alias)) nameR = string.Format("{0} ― {1}", xoRef.Alias, nameR);
            // Without a Converter, the value is formatted by ProviderUshortExponent(1).
            var temp = xoRef.Converter ?? new ProviderUshortExponent(1);
            var r = temp.FormatHandler(ref1.Value);
            // With a ValueName of "Delay", the text becomes "Delay = " plus the formatted value.
            if (!string.IsNullOrWhiteSpace(ref1.ValueName))
            {
                r = string.Format("{0} = {1}", ref1.ValueName, temp.FormatHandler(ref1.Value));
            }
            var r2 = new XNameValue(string.Empty, nameR, r);
            r2.Index = index;
            return r2;
        }


        /// <summary>
        /// Write step for apply: rereads the device list, lays _alterations over every record, then
        /// writes both the setup list and the user-defined variables from that same changed list.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            A2700Unit a2700u = new A2700Unit(d);
            // --------------------
            List<StuffUnitMotorControlSetup> list = a2700u.GetUnitMotorControlSetupList();
            List<StuffUnitMotorControlSetup> changed = new List<StuffUnitMotorControlSetup>();
            foreach (var v in list)
                changed.Add(v.Update(_alterations));
            // --------------------
            a2700u.UnlockControl();
            a2700u.UnlockSetup();
            a2700u.SetUnitMotorControlSetupList(changed);
            a2700u.SetUnitUserDefinedVariable(changed);
        }

        // ==================================
        // VIEW METHOD (Worker)
        // ==================================

        private void UpdateReservedConfigs()
        {
            // Collects, from each visible subunit panel of the three known kinds, its view source
            // and the subunit IDs in its LastConfig; hidden panels and other controls are skipped.
            var ii = flpSubunits.Controls.OfType<Control>().Where(f => f.Visible).Select(f =>
             {
                 var f2 = f as UnitMotorCtrlSubviewLCNew;
                 if (f2 != null) return new { ViewSource = f2.ViewSource, ListSubunitID = f2.LastConfig.Select(g => g.SubunitID).ToList() };
                 var f3 = f as UnitMotorCtrlSubviewDCH;
                 if (f3 != null) return new { ViewSource = f3.ViewSource, ListSubunitID = f3.LastConfig.Select(g => g.SubunitID).ToList() };
                 var f4 = f as UnitMotorCtrlSubviewLC;
                 if (f4 != null) return new { ViewSource = f4.ViewSource, ListSubunitID = f4.LastConfig.Select(g => g.SubunitID).ToList() };
                 return null;
             }).Where(f => f != null).ToList();
            // Stored alterations touching any subunit shown now are removed and then read again
            // from the panels, so those subunits' edits are replaced, not doubled, while edits for
            // subunits on other pages stay.
            var previous = ii.SelectMany(f => f.ListSubunitID).ToList();
            _alterations.RemoveAll(f => f.ListSubunits.Any(g => previous.Contains(g)));
            foreach (var v in ii)
            {
                // GetAlteration works out the edits from the view source's current state for the
                // listed subunits.
                var alterations = WatchableExA2700.GetAlteration<StuffUnitMotorControlSetup>(v.ViewSource, v.ListSubunitID);
                _alterations.AddRange(alterations);
            }
        }

        /// <summary>
        /// Completion of a plain refresh; list holds one entry per address, and only the first is
        /// used.
        /// </summary>
        private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitMotorControlSetup>> list)
        {
            bool isNull = false;
            try
            {
                // Pending window messages are processed before the panels are rebuilt.
                Application.DoEvents();
                // --------------------
                if (list == null || !(list.Count > 0))
                {
                    // With no result, all three panel kinds and the page bar are hidden; the
                    // finally block still updates the status and the buttons.
                    ViewMethods.HidePanel<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLCNew>(flpSubunits);
                    ViewMethods.HidePanel<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewDCH>(flpSubunits);
                    ViewMethods.HidePanel<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLC>(flpSubunits);
                    flpMinimized.Visible = false;
                    return;
                }
                // --------------------
                var setups = list.ElementAtOrDefault(0);
                // A null first entry sets isNull, so the status text is left unchanged while the
                // button and spinner are still restored.
                if (setups == null)
                {
                    isNull = true;
                    return;
                }
                if (urSingle.Checked)
                {
                    // Each subunit lands in exactly one group. A DCH subunit that also qualifies
                    // as LCNew goes to LCNew, and lc takes all the rest.
                    var lcNew = setups.Where(f => f.ModuleTypeLC == ModuleTypeLC.A2750LCNew && f.LCCheckFunc == EnableState.Enable).ToList();
                    var dch = setups.Where(f => f.ModuleTypeD == ModuleTypeD.A2750DCH).Except(lcNew).ToList();
                    var lc = setups.Except(lcNew).Except(dch).ToList();
                    // --------------------
                    if (lcNew.Count > 0)
                        ViewMethods.UpdatePanelMerged<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLCNew>(flpSubunits,
                            lcNew);
                    // Only non-empty groups get UpdatePanelMerged; a kind with no records has its
                    // panels left as they were.
                    if (dch.Count > 0)
                        ViewMethods.UpdatePanelMerged<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewDCH>(flpSubunits,
                            dch);
                    if (lc.Count > 0)
                        ViewMethods.UpdatePanelMerged<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLC>(flpSubunits,
                            lc);
                }
                else
                {
                    // Each device record gets the stored edits laid over it; the pager receives
                    // both the device records and the edited copies.
                    List<StuffUnitMotorControlSetup> temp3 = new List<StuffUnitMotorControlSetup>();
                    foreach (StuffUnitMotorControlSetup v in setups)
                        temp3.Add(v.Update(_alterations));
                    //
                    Func<StuffUnitMotorControlSetup, ViewMethods.ViewCtor<StuffUnitMotorControlSetup>> ctorFor = stuff =>
                    {
                        if (stuff == null) return null;
                        if (stuff.ModuleTypeLC == ModuleTypeLC.A2750LCNew && stuff.LCCheckFunc == EnableState.Enable)
                            return ViewMethods.ViewCtor.From<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLCNew>();
                        if (stuff.ModuleTypeD == ModuleTypeD.A2750DCH)
                            return ViewMethods.ViewCtor.From<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewDCH>();
                        return ViewMethods.ViewCtor.From<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLC>();
                    };
                    // Page size is 5; _currentPage goes by ref, and cbCommon_CheckedChanged is
                    // handed over for the page buttons.
                    ViewMethods.UpdatePanelPagingMany(flpSubunits, flpMinimized, setups, temp3, ctorFor, ref _currentPage,
                        cbCommon_CheckedChanged, 5);
                }
            }
            catch 
            {

            }
            finally
            {
                // Finally also runs on the early returns, so the count always rises and Refresh is
                // always re-enabled; exceptions from the rebuild are caught above.
                ++_count;
                if (!isNull) usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                usReset.Focus();
                userLoading.Visible = false;
            }
        }



    /// <summary>
    /// Same as the plain completion, except that paging mode derives edits from the loaded records
    /// in dest. There is no DoEvents call and no catch here.
    /// </summary>
    private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitMotorControlSetup>> list, List<StuffUnitMotorControlSetup> dest)
        {
            bool isNull = false;
            try
            {
                if (list == null || !(list.Count > 0))
                {
                    ViewMethods.HidePanel<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLCNew>(flpSubunits);
                    ViewMethods.HidePanel<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewDCH>(flpSubunits);
                    ViewMethods.HidePanel<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLC>(flpSubunits);
                    flpMinimized.Visible = false;
                    return;
                }
                // --------------------
                var setups = list.ElementAtOrDefault(0);
                if (setups == null)
                {
                    isNull = true;
                    return;
                }
                if (urSingle.Checked)
                {
                    var lcNew = setups.Where(f => f.ModuleTypeLC == ModuleTypeLC.A2750LCNew && f.LCCheckFunc == EnableState.Enable).ToList();
                    var dch = setups.Where(f => f.ModuleTypeD == ModuleTypeD.A2750DCH).Except(lcNew).ToList();
                    var lc = setups.Except(lcNew).Except(dch).ToList();
                    // --------------------
                    if (lcNew.Count > 0)
                        ViewMethods.UpdatePanelMerged<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLCNew>(flpSubunits,
                            lcNew);
                    if (dch.Count > 0)
                        ViewMethods.UpdatePanelMerged<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewDCH>(flpSubunits,
                            dch);
                    if (lc.Count > 0)
                        ViewMethods.UpdatePanelMerged<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLC>(flpSubunits,
                            lc);
                }
                else
                {

                    // For each loaded record, the device record with the same SubunitID is found;
                    // loaded records with no match add nothing.
                    foreach (var it in dest)
                    {
                        var ref1 = setups.FirstOrDefault(f => f.SubunitID == it.SubunitID);
                        if (ref1 == null) continue;
                        // --------------------
                        List<YAlteration> temp2 = it.GetAlterationsFrom(ref1);
                        if (temp2 == null || !(temp2.Count >= 0)) continue;
                        // --------------------
                        _alterations.AddRange(temp2);
                    }
                    Func<StuffUnitMotorControlSetup, ViewMethods.ViewCtor<StuffUnitMotorControlSetup>> ctorFor = stuff =>
                    {
                        if (stuff == null) return null;
                        if (stuff.ModuleTypeLC == ModuleTypeLC.A2750LCNew && stuff.LCCheckFunc == EnableState.Enable)
                            return ViewMethods.ViewCtor.From<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLCNew>();
                        if (stuff.ModuleTypeD == ModuleTypeD.A2750DCH)
                            return ViewMethods.ViewCtor.From<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewDCH>();
                        return ViewMethods.ViewCtor.From<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLC>();
                    };
                    // The loaded records are passed as the edited side, so the pages show file
                    // values against device values.
                    ViewMethods.UpdatePanelPagingMany(flpSubunits, flpMinimized, setups, dest, ctorFor, ref _currentPage,
                        cbCommon_CheckedChanged, 5);
                }
            }
            finally
            {
                ++_count;
                if (!isNull) usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                usReset.Focus();
                userLoading.Visible = false;
            }
        }

        /// <summary>
        /// Builds the pending-change list for one device for ApplyChangesManually. Merged mode
        /// reads the merged panels record by record; paging mode lays _alterations over the records
        /// and compares original and edited copies per subunit.
        /// </summary>
        private List<XChangesForA2700> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            List<IParseProvider> addedProvider = new List<IParseProvider>();
            addedProvider.Add(new ProviderViaMethod(null, FormatCheckStateCustom)); // add
            if (providers != null) addedProvider.AddRange(providers);
            //
            var setups = GetLambda(d);


            // In merged mode each record is asked for its changes by itself, with its own starter
            // provider placed in front.
            if (urSingle.Checked)
            {
                List<XChangesForA2700> result = new List<XChangesForA2700>();
                var setupList = setups.ToList();
                var lcNew = setupList.Where(f => f.ModuleTypeLC == ModuleTypeLC.A2750LCNew && f.LCCheckFunc == EnableState.Enable).ToList();
                var dch = setupList.Where(f => f.ModuleTypeD == ModuleTypeD.A2750DCH).Except(lcNew).ToList();
                var lc = setupList.Except(lcNew).Except(dch).ToList();
                foreach (var v in lcNew)
                {
                    List<IParseProvider> temp4 = new List<IParseProvider>();
                    temp4.Add(new ProviderViaMethod(null, FormatHandlerStarterFunc(v.ListStarterFunc)));
                    temp4.AddRange(addedProvider);
                    // GetChangesMerged gets a one-record list and false for its last argument.
                    var q1 = flpSubunits.GetChangesMerged<StuffUnitMotorControlSetup, UnitMotorCtrlWatch, UnitMotorCtrlSubviewLCNew>(temp4, ToList(v), false);
                    if (q1.Count > 0) result.AddRange(q1);
                }
                foreach (var v in dch)
                {
                    List<IParseProvider> temp4 = new List<IParseProvider>();
                    temp4.Add(new ProviderViaMethod(null, FormatHandlerStarterFunc(v.ListStarterFunc)));
                    temp4.AddRange(addedProvider);
                    var q1 = flpSubunits.GetChangesMerged<StuffUnitMotorControlSetup, UnitMotorCtrlWatch, UnitMotorCtrlSubviewDCH>(temp4, ToList(v), false);
                    if (q1.Count > 0) result.AddRange(q1);
                }
                foreach (var v in lc)
                {
                    List<IParseProvider> temp4 = new List<IParseProvider>();
                    temp4.Add(new ProviderViaMethod(null, FormatHandlerStarterFunc(v.ListStarterFunc)));
                    temp4.AddRange(addedProvider);
                    var q1 = flpSubunits.GetChangesMerged<StuffUnitMotorControlSetup, UnitMotorCtrlWatch, UnitMotorCtrlSubviewLC>(temp4, ToList(v), false);
                    if (q1.Count > 0) result.AddRange(q1);
                }

                return result;
            }
            else
            {
                // Originals and edited copies are grouped separately, so in each list a record's
                // group is decided by that list's own values.
                List<XChangesForA2700> result = new List<XChangesForA2700>();
                List<StuffUnitMotorControlSetup> changed = new List<StuffUnitMotorControlSetup>();
                foreach (var v in setups) changed.Add(v.Update(_alterations));
                var thereLC = setups.Where(f => f.ModuleTypeLC == ModuleTypeLC.A2750LCNew && f.LCCheckFunc == EnableState.Enable).ToList();
                var thereLCUpdated = changed.Where(f => f.ModuleTypeLC == ModuleTypeLC.A2750LCNew && f.LCCheckFunc == EnableState.Enable).ToList();
                var thereD = setups.Where(f => f.ModuleTypeD == ModuleTypeD.A2750DCH).Except(thereLC).ToList();
                var thereDUpdated = changed.Where(f => f.ModuleTypeD == ModuleTypeD.A2750DCH).Except(thereLCUpdated).ToList();
                var thereC = setups.Except(thereLC).Except(thereD).ToList();
                var thereCUpdated = changed.Except(thereLCUpdated).Except(thereDUpdated).ToList();
                // --------------------
                var idsLCNew = thereLCUpdated.Select(o => o.SubunitID).ToList().OrderBy(f => f).ToList();
                foreach (var id in idsLCNew)
                {
                    // First is used because the ID comes from this updated group; the original at
                    // 564 uses FirstOrDefault and is null when no original with that ID is in the
                    // same group.
                    var ref1 = thereLCUpdated.First(g => g.SubunitID == id);
                    var ref2 = thereLC.FirstOrDefault(g => g.SubunitID == id);
                    List<IParseProvider> temp2 = new List<IParseProvider>();
                    temp2.Add(new ProviderViaMethod(null, FormatHandlerStarterFunc(ref1.ListStarterFunc)));
                    temp2.AddRange(addedProvider);
                    List<XChangesForA2700> list2 = flpSubunits.GetChangesPaging<StuffUnitMotorControlSetup, UnitMotorCtrlWatch, UnitMotorCtrlSubviewLCNew>(temp2, ToList(ref2), ToList(ref1));
                    if (list2.Count > 0) result.AddRange(list2);
                }
                var idsDCH = thereDUpdated.Select(o => o.SubunitID).ToList().OrderBy(f => f).ToList();
                foreach (var id in idsDCH)
                {
                    var ref1 = thereDUpdated.First(g => g.SubunitID == id);
                    var ref2 = thereD.FirstOrDefault(g => g.SubunitID == id);
                    List<IParseProvider> temp2 = new List<IParseProvider>();
                    temp2.Add(new ProviderViaMethod(null, FormatHandlerStarterFunc(ref1.ListStarterFunc)));
                    temp2.AddRange(addedProvider);
                    List<XChangesForA2700> list2 = flpSubunits.GetChangesPaging<StuffUnitMotorControlSetup, UnitMotorCtrlWatch, UnitMotorCtrlSubviewDCH>(temp2, ToList(ref2), ToList(ref1));
                    if (list2.Count > 0) result.AddRange(list2);
                }
                var idsLC = thereCUpdated.Select(o => o.SubunitID).ToList().OrderBy(f => f).ToList();
                foreach (var id in idsLC)
                {
                    var ref1 = thereCUpdated.First(g => g.SubunitID == id);
                    var ref2 = thereC.FirstOrDefault(g => g.SubunitID == id);
                    List<IParseProvider> temp2 = new List<IParseProvider>();
                    temp2.Add(new ProviderViaMethod(null, FormatHandlerStarterFunc(ref1.ListStarterFunc)));
                    temp2.AddRange(addedProvider);
                    List<XChangesForA2700> list2 = flpSubunits.GetChangesPaging<StuffUnitMotorControlSetup, UnitMotorCtrlWatch, UnitMotorCtrlSubviewLC>(temp2, ToList(ref2), ToList(ref1));
                    if (list2.Count > 0) result.AddRange(list2);
                }
                return result;
            }
        }


        /// <summary>
        /// Unchecked becomes "X", Checked becomes "O" and Indeterminate becomes "-"; any other
        /// value, including non-CheckState objects, comes back unchanged.
        /// </summary>
        private static object FormatCheckStateCustom(Object e)
        {
            if (e is CheckState)
            {
                CheckState v = (CheckState)e;
                const string N = "X";
                const string Y = "O";
                const string I = "-"; // "-"
                switch (v)
                {
                    case CheckState.Unchecked:
                        return N;
                    case CheckState.Checked:
                        return Y;
                    case CheckState.Indeterminate:
                        return I;
                    default:
                        break;
                }
            }
            return e;
        }

        /// <summary>
        /// Returns a formatter bound to one record's starter list: a StarterType becomes the name
        /// of the first item with that type, or else its ToDisplayString; other values pass
        /// through.
        /// </summary>
        private static Func<object, object> FormatHandlerStarterFunc(List<ItemUnitStarterFunc> list)
        {
            Func<object, object> r = e =>
            {
                if(e is StarterType)
                {
                    StarterType value = (StarterType)e;
                    var ref1 = list.FirstOrDefault(f => f.StarterType == value);
                    if(ref1 != null)
                        return ref1.StarterName;
                    return value.ToDisplayString();
                }
                return e;
            };
            return r;
        }



        // ==================================
        // HANDLER
        // ==================================

        private void ubCompare_Click(object sender, EventArgs e)
        {
            // The visible panels' edits are stored in _alterations before the comparison starts.
            UpdateReservedConfigs();
            CompareMany();
        }

        /// <summary>
        /// Refresh discards every stored edit and rereads the device.
        /// </summary>
        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Two checks come first, a warning answered Yes and then a password answered OK;
            // refusing either cancels before any edit is captured.
            if (MessageBox2.ShowWarning(confirmModelChange: false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            // --------------------
            UpdateReservedConfigs();
            ApplyMany();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Only acts when hosted directly in a Panel; removal and disposal share the lock that
            // guards each operation's start.
            Panel panel = this.Parent as Panel;
            if (panel == null)
                return;
            // --------------------
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void ubSave_Click(object sender, EventArgs e)
        {
            // The default file name is "A2700.MotorCtrl." plus the timestamp text from MakeString.
            this.sfd.FileName = string.Format("A2700.MotorCtrl.{0}", DateTime.Now.MakeString());
            // --------------------
            DialogResult r1 = sfd.ShowDialog();
            if (r1 != DialogResult.OK)
                return;
            // --------------------
            var ips = _lastIPAddress.ToList();
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                // --------------------
                WatchableExA2700.RefreshManually(ips, GetLambda, (ts, list) =>
                {
                    try
                    {
                        // The visible panels' edits are captured inside the callback, once the
                        // read has finished.
                        UpdateReservedConfigs();
                        // -**- ---------------
                        List<StuffUnitMotorControlSetup> setups = new List<StuffUnitMotorControlSetup>();
                        // If nothing was read, setups stays an empty list and an empty list is
                        // saved.
                        if (list != null && list.Count > 0)
                            setups = list.ElementAtOrDefault(0);
                        List<StuffUnitMotorControlSetup> temp2 = new List<StuffUnitMotorControlSetup>();
                        foreach (StuffUnitMotorControlSetup v in setups)
                        {
                            temp2.Add(v.Update(_alterations)); // add
                        }
                        // TrySaveData returns false on failure, which shows the save-failed
                        // message; the status line still reports it as a Refresh.
                        bool r2 = XmlSerializer<List<StuffUnitMotorControlSetup>>.TrySaveData(sfd.FileName, temp2);
                        if (!r2) MessageBox2.Show(ViewMethods.MESSAGE_SAVE_FAIL, ViewMethods.CAPTION_SAVE_FAIL, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                    }
                    catch 
                    {

                    }
                    finally
                    {
                        #region COPIED   
                        ++_count;
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                        #endregion
                    }
                }, true);
            }
        }

        private void ubLoad_Click(object sender, EventArgs e)
        {
            // A successful load clears the edits and rereads with the file's records as dest; a
            // failed load shows a message and leaves everything unchanged.
            DialogResult d1 = ofd.ShowDialog();
            if (d1 == DialogResult.OK)
            {
                List<StuffUnitMotorControlSetup> file;
                bool r1 = XmlSerializer<List<StuffUnitMotorControlSetup>>.TryLoadData(ofd.FileName, out file);
                if (r1)
                {
                    _alterations.Clear(); // must
                    RefreshMany_Inner(file);
                    return;
                }
                else
                {
                    MessageBox2.Show(ViewMethods.MESSAGE_LOAD_FAIL, ViewMethods.CAPTION_LOAD_FAIL, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Switching to Merged discards the edits, rereads, hides the page bar and disables Load
        /// and Save, which are available only in Page mode.
        /// </summary>
        private void urSingle_CheckedChanged(object sender, EventArgs e)
        {
            if (urSingle.Checked)
            {
                _alterations.Clear();
                RefreshMany_Inner();
                flpMinimized.Visible = false;
                ubLoad.Enabled = ubSave.Enabled = false;
            }
        }

        /// <summary>
        /// The designer checks Page before wiring this handler, so it does not run during
        /// construction; switching back discards edits and shows the page bar again.
        /// </summary>
        private void urPaging_CheckedChanged(object sender, EventArgs e)
        {
            if (urPaging.Checked)
            {
                _alterations.Clear();
                RefreshMany_Inner();
                flpMinimized.Visible = true;
                ubLoad.Enabled = ubSave.Enabled = true;
            }
        }

        private void cbCommon_CheckedChanged(object sender, EventArgs e)
        {
            // Only a UserRadioButton whose Tag is an int page index is handled; the button being
            // unchecked raises the event too and is ignored.
            var temp = sender as UserRadioButton;
            if (temp == null) return; // nop
            if (!(temp.Tag is int)) return; // nop
            if (temp.Checked)
            {
                // The current page's edits are stored before _currentPage changes, so they survive
                // the switch and are laid over the new read.
                UpdateReservedConfigs();
                _currentPage = (int)temp.Tag;
                RefreshMany_Inner();
            }
        }

        /// <summary>
        /// Wraps one value in a one-item list for the single-record calls to the change builders.
        /// </summary>
        private static List<T> ToList<T>(T value)
        {
            return new List<T>() { value };
        }

        // ==================================
        // DESIGNER
        // ==================================

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components when disposing is true, then the base control, which
            // disposes its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Page mode checked, close button and spinner hidden, Compare, Save and
        /// Load on the left of the bottom bar, Apply and Refresh on its right, and the status line
        /// docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.pBody = new System.Windows.Forms.Panel();
            this.pSubunits = new LanvoNix.Presentation.A2700.UserPanel();
            this.flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
            this.flpMinimized = new System.Windows.Forms.FlowLayoutPanel();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.urPaging = new System.Windows.Forms.RadioButton();
            this.urSingle = new System.Windows.Forms.RadioButton();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubLoad = new LanvoNix.Presentation.UserButtonTrail();
            this.ubSave = new LanvoNix.Presentation.UserButtonTrail();
            this.lblSepBottom = new System.Windows.Forms.Label();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.userLabel5 = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBody.SuspendLayout();
            this.pSubunits.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBody
            // 
            this.pBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pBody.Controls.Add(this.pSubunits);
            this.pBody.Controls.Add(this.flpMinimized);
            this.pBody.Location = new System.Drawing.Point(11, 59);
            this.pBody.Margin = new System.Windows.Forms.Padding(6);
            this.pBody.Name = "pBody";
            this.pBody.Size = new System.Drawing.Size(988, 484);
            this.pBody.TabIndex = 10;
            // 
            // pSubunits
            // 
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSubunits.Location = new System.Drawing.Point(0, 0);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new System.Drawing.Size(988, 484);
            this.pSubunits.TabIndex = 1;
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSubunits.Location = new System.Drawing.Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new System.Drawing.Size(988, 0);
            this.flpSubunits.TabIndex = 0;
            // 
            // flpMinimized
            // 
            this.flpMinimized.AutoSize = true;
            this.flpMinimized.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpMinimized.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.flpMinimized.Location = new System.Drawing.Point(0, 0);
            this.flpMinimized.Name = "flpMinimized";
            this.flpMinimized.Size = new System.Drawing.Size(988, 0);
            this.flpMinimized.TabIndex = 0;
            // 
            // urPaging
            // 
            this.urPaging.Checked = true;
            this.urPaging.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.urPaging.Location = new System.Drawing.Point(334, 30);
            this.urPaging.Name = "urPaging";
            this.urPaging.Size = new System.Drawing.Size(55, 23);
            this.urPaging.TabIndex = 8;
            this.urPaging.TabStop = true;
            this.urPaging.Text = "Page";
            this.urPaging.CheckedChanged += new System.EventHandler(this.urPaging_CheckedChanged);
            // 
            // urSingle
            // 
            this.urSingle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.urSingle.Location = new System.Drawing.Point(262, 30);
            this.urSingle.Name = "urSingle";
            this.urSingle.Size = new System.Drawing.Size(66, 23);
            this.urSingle.TabIndex = 6;
            this.urSingle.Text = "Merged";
            this.urSingle.CheckedChanged += new System.EventHandler(this.urSingle_CheckedChanged);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.BorderColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 4;
            this.usCurrIPAddr.TabStop = false;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(991, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(1000, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 9;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 3;
            this.userShape3.Text = "IP Address";
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(1010, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Control Setup — Motor Unit";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubLoad);
            this.pBottom.Controls.Add(this.ubSave);
            this.pBottom.Controls.Add(this.lblSepBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(1010, 48);
            this.pBottom.TabIndex = 11;
            // 
            // ubLoad
            // 
            this.ubLoad.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubLoad.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubLoad.Image = null;
            this.ubLoad.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubLoad.Location = new System.Drawing.Point(161, 7);
            this.ubLoad.Name = "ubLoad";
            this.ubLoad.Size = new System.Drawing.Size(65, 22);
            this.ubLoad.TabIndex = 3;
            this.ubLoad.Text = "Load";
            this.ubLoad.Click += new System.EventHandler(this.ubLoad_Click);
            // 
            // ubSave
            // 
            this.ubSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubSave.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubSave.Image = null;
            this.ubSave.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubSave.Location = new System.Drawing.Point(90, 7);
            this.ubSave.Name = "ubSave";
            this.ubSave.Size = new System.Drawing.Size(65, 22);
            this.ubSave.TabIndex = 2;
            this.ubSave.Text = "Save";
            this.ubSave.Click += new System.EventHandler(this.ubSave_Click);
            // 
            // lblSepBottom
            // 
            this.lblSepBottom.BackColor = System.Drawing.Color.FromArgb(207, 207, 207);
            this.lblSepBottom.Location = new System.Drawing.Point(83, 7);
            this.lblSepBottom.Name = "lblSepBottom";
            this.lblSepBottom.Size = new System.Drawing.Size(1, 22);
            this.lblSepBottom.TabIndex = 7;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(862, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 5;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(834, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 4;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.ubCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(933, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 6;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColor = System.Drawing.Color.FromArgb(88, 115, 144);
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usBottom.Size = new System.Drawing.Size(986, 15);
            this.usBottom.TabIndex = 9;
            // 
            // userLabel5
            // 
            this.userLabel5.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.userLabel5.IsSplit = true;
            this.userLabel5.Location = new System.Drawing.Point(216, 30);
            this.userLabel5.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userLabel5.MaximumRatio = 0.9F;
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Offset = new System.Drawing.Point(1, 0);
            this.userLabel5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userLabel5.Size = new System.Drawing.Size(40, 25);
            this.userLabel5.TabIndex = 32;
            this.userLabel5.Text = "Edit Mode";
            // 
            // UnitMotorCtrlView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userLabel5);
            this.Controls.Add(this.urPaging);
            this.Controls.Add(this.urSingle);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "UnitMotorCtrlView";
            this.Size = new System.Drawing.Size(1010, 600);
            this.pBody.ResumeLayout(false);
            this.pBody.PerformLayout();
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
