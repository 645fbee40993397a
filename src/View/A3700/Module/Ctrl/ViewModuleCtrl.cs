/*
 * Shows the module-control views of one device address and keeps them in step with the device.
 * AssignMany sets the address and clears the panels, and RefreshMany then reads every module
 * through WatchableExA3700.RefreshManually. For each module it creates or reuses a view in
 * flpModules and a hidden summary button in flpMinimized, orders both by module ID and disposes
 * whatever the pass did not produce. Each new view gets ApplyModuleData and RefreshModuleData as
 * delegates, so it can write or re-read its own module. A view and its button point at each other
 * through Tag, and when either one is hidden, common_VisibleChanged shows the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Ctrl;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3700.Module.Info;

namespace LanvoNix.View.A3700.Module.Ctrl
{
    [ToolboxItem(false)]
    public partial class ViewModuleCtrl : UserControl, IPollable, IReportee<SharedTypeA3700>
    {
        public static readonly string MESSAGE_RETRY = "Unable to apply changes from the device.\r\nAre you sure you want to retry this operation?";
        public static readonly string CAPTION_RETRY = "Retry : Apply Changes";

        /// <summary>
        /// Treats two module controls as equal when ModuleID and ModuleType both match, and treats
        /// two nulls as equal; the hash combines the same two fields, so equal controls hash alike.
        /// </summary>
        internal class Comparer : IEqualityComparer<IModuleCtrl>
        {
            public bool Equals(IModuleCtrl x, IModuleCtrl y)
            {
                if (x == null && y == null) return true;
                else if (x == null || y == null) return false;
                else if (x.ModuleID != y.ModuleID) return false;
                else if (x.ModuleType != y.ModuleType) return false;
                else return true;
            }

            public int GetHashCode(IModuleCtrl obj)
            {
                return obj.ModuleID.GetHashCode() ^ obj.ModuleType.GetHashCode();
            }
        }

        /// <summary>
        /// Counter shared by all three completion callbacks and printed in the footer; RefreshMany
        /// increments it in its finally block, the single-module callbacks before formatting.
        /// </summary>
        int _count = 0;
        /// <summary>
        /// Held while an operation is started and while the control closes itself.
        /// </summary>
        object _syncObject = new object();

        /// <summary>
        /// Holds the single address set by AssignMany; RenewControl acts only while it has exactly
        /// one entry.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// Set when RefreshMany starts and cleared only in its callback's finally block; while set,
        /// further RefreshMany calls return at once.
        /// </summary>
        bool _isRunning = false;
        /// <summary>
        /// Set by RenewControl and consumed by the next RefreshMany pass, which copies and clears
        /// it before looping.
        /// </summary>
        bool _changeReported = false;
        bool _isUserDisposable = false;
        /// <summary>
        /// Setting this also shows or hides the close button.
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
        /// Returns unless exactly one address is tracked and that address is among the reported
        /// ones.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedTypeA3700 sharedDataType)
        {
            if (_lastIPAddress.Count() != 1) return;
            var address = _lastIPAddress.FirstOrDefault();
            if (!ipAddresses.Contains(address)) return;

            // Other change kinds are ignored. ModuleSetup marks the change so every RefreshData
            // call of the next pass gets true.
            if (sharedDataType.HasFlag(SharedTypeA3700.ModuleSetup))
            {
                _changeReported = true;
                RefreshMany();
            }
        }

        public ViewModuleCtrl()
        {
            InitializeComponent();
        }

        #region Rnd
        /// <summary>
        /// Returns false and changes nothing when the same single address is assigned again.
        /// Otherwise it stores and shows the new address and disposes every view and summary
        /// button, so the next RefreshMany builds them from scratch.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var lastIPAddress = new[] { singleAddress };
            if (lastIPAddress.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = lastIPAddress.ToList();
            utbCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[0].Dispose();
            while (flpModules.Controls.Count > 0) flpModules.Controls[0].Dispose();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// act1 runs on the calling thread before the request starts; act2 gets the elapsed time
        /// and the read results, and only the first result is used.
        /// </summary>
        public void RefreshMany()
        {
            Action act1 = () => usReset.Enabled = false;
            Action<TimeSpan, List<CtrlModuleData>> act2 = (ts, list) =>
            {
                var isNull = false;
                try
                {
                    // An empty result clears both panels; the finally block still runs and writes
                    // the footer, because isNull stays false.
                    if (list.Count <= 0)
                    {
                        while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[0].Dispose();
                        while (flpModules.Controls.Count > 0) flpModules.Controls[0].Dispose();
                        return;
                    }

                    var data = list.ElementAtOrDefault(0);
                    // With a null first result, the footer text is left as it was, but the counter
                    // still rises and the Refresh button is enabled again.
                    if (data == null)
                    {
                        isNull = true;
                        return;
                    }

                    // Template for an anonymous type, so the list is typed to it; it is emptied
                    // before use.
                    var blankSet = new { View = (Control)null, Link = (Control)null, ModuleID = (ushort)0 };
                    var linkList = new[] { blankSet }.ToList();
                    linkList.Clear();

                    // Sorting by ID means the loop index is the intended position in both panels.
                    var modules = data.Modules.OrderBy(f => f.ModuleID).ToList();
                    var changeReported = _changeReported;
                    _changeReported = false;

                    for (int no = 0; no < modules.Count; no++)
                    {
                        var module = modules.ElementAtOrDefault(no);
                        // Invalid modules get no view, and any old view for them is disposed after
                        // the loop because it is missing from linkList.
                        if (module.ModuleType == ModuleTypeInfo.INVALID) continue;

                        var info = new InfoModuleCtrl(module.ModuleType, module.ModuleID);
                        // Existing views are matched by module ID and type.
                        // SetChildIndex below keeps both panels in the ID-sorted order.
                        var control = flpModules.Controls.OfType<IModuleCtrl>().FirstOrDefault(f => f.ModuleID == module.ModuleID && f.ModuleType == module.ModuleType);
                        Control label = null;

                        if (control == null)
                        {
                            // A null factory result, or one that is not an IModuleCtrl, is
                            // skipped, and no summary button is made for it.
                            var controlN = IModuleCtrlEx.CreateControl(module);

                            if (controlN == null || !(controlN is IModuleCtrl)) continue;

                            ((IModuleCtrl)controlN).ApplyModuleData = ApplyModuleData;
                            ((IModuleCtrl)controlN).RefreshModuleData = RefreshModuleData;

                            label = CreateSummaryControlFrom(info);

                            flpModules.Controls.Add(controlN);
                            flpMinimized.Controls.Add(label);

                            // Both Tags must point at the partner control for
                            // common_VisibleChanged; this overwrites the InfoModuleCtrl Tag that
                            // CreateSummaryControlFrom stored on the button.
                            controlN.Tag = label;
                            controlN.VisibleChanged += common_VisibleChanged;
                            label.Tag = controlN;
                            label.VisibleChanged += common_VisibleChanged;

                            control = (IModuleCtrl)controlN;
                        }
                        else
                        {
                            var controlX = (Control)control;
                            if (controlX == null) continue;

                            // For a reused view only the button caption is refreshed, since the
                            // pairing already exists.
                            label = controlX.Tag as Control;
                            if (label != null) label.Text = info.ToString();
                        }

                        // Every module refreshed in the pass after a reported change receives true,
                        // because the flag was captured and cleared before the loop.
                        control.RefreshData(module, changeReported);

                        flpModules.Controls.SetChildIndex((Control)control, no);
                        flpMinimized.Controls.SetChildIndex(label, no);

                        linkList.Add(new { View = (Control)control, Link = label, control.ModuleID });
                    }

                    // Any button not paired in this pass belongs to a module that is gone or
                    // skipped.
                    var unused1 = flpMinimized.Controls
                        .OfType<Control>()
                        .Except(linkList.Select(f => f.Link).Reverse().OfType<Control>())
                        .ToList();

                    foreach (var control in unused1)
                    {
                        // Hiding raises VisibleChanged before disposal; the handler ignores
                        // partners that are already disposed, so hiding the views in the second
                        // loop does not touch their disposed buttons.
                        control.Visible = false;
                        flpMinimized.Controls.Remove(control);
                        control.Dispose();
                    }

                    var unused2 = flpModules.Controls
                        .OfType<Control>()
                        .Except(linkList.Select(f => f.View).Reverse().OfType<Control>())
                        .ToList();

                    foreach (var control in unused2)
                    {
                        control.Visible = false;
                        flpModules.Controls.Remove(control);
                        control.Dispose();
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // Runs on every path, including the early returns and exceptions, so the
                    // Refresh button and the running flag are always reset.
                    _count++;
                    // With the counter at 3 and a 120 ms read, this gives "Refresh | #3 | <time> |
                    // 120 ms".
                    if (!isNull) usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                    _isRunning = false;
                }
            };
            // Checked before the lock, so a call made while a pass is outstanding does nothing.
            if (_isRunning) return;
            lock (_syncObject)
            {
                _isRunning = true;
                new Task(act1).RunSynchronously();
                WatchableExA3700.RefreshManually(_lastIPAddress, (d) => GetLambda(d), act2, true);
            }
        }
        #endregion

        #region Sub
        /// <summary>
        /// Writes one module to the device while the spinner shows. If any write fails, the user is
        /// asked to retry; Yes starts the same apply again with the same data, and No or Cancel
        /// leave the device as it is.
        /// </summary>
        private void ApplyModuleData(CtrlModule data)
        {
            Action act1 = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };
            Action<TimeSpan, XBatchResult> act2 = (ts, result) =>
            {
                usBottom.Text = string.Format("Apply ({3}, {4}) | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds, data.ModuleID, data.ModuleType);
                usReset.Enabled = true;
                userLoading.Visible = false;
                if (result.Fail.Count > 0)
                {
                    var resultN = MessageBox2.Show(MESSAGE_RETRY, CAPTION_RETRY, MessageBoxButtons.YesNoCancel);
                    if (resultN == DialogResult.Yes) ApplyModuleData(data);
                }
            };
            lock (_syncObject)
            {
                new Task(act1).RunSynchronously();
                WatchableExA3700.Apply(_lastIPAddress, (d) => SetLambdaForModule(d, data), act2);
            }
        }

        /// <summary>
        /// Re-reads a single module and passes it to the matching view with false as the change
        /// flag. useDisplay decides whether the button, spinner and footer are touched; with false,
        /// the read runs without any visible feedback.
        /// </summary>
        private void RefreshModuleData(ushort moduleID, ModuleTypeInfo moduleType, bool useDisplay) // SINGLE
        {
            Action act1 = () =>
            {
                if (useDisplay)
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }
            };
            Action<TimeSpan, List<CtrlModule>> act2 = (ts, list) =>
            {
                var data = list.ElementAtOrDefault(0);
                if (data != null)
                {
                    var control = flpModules.Controls.OfType<IModuleCtrl>().Where(f => f.ModuleID == data.ModuleID && f.ModuleType == data.ModuleType).FirstOrDefault();
                    if (control != null) control.RefreshData(data, false);
                }

                if (useDisplay)
                {
                    usBottom.Text = string.Format("Refresh {3}, {4} | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds, moduleID, moduleType);
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                }
            };
            lock (_syncObject)
            {
                new Task(act1).RunSynchronously();
                WatchableExA3700.RefreshManually(_lastIPAddress, (d) => GetLambdaForModule(d, moduleID, moduleType), act2, false);
            }
        }

        /// <summary>
        /// Both unlock calls come before the write, in this order.
        /// </summary>
        private void SetLambdaForModule(ModbusTcpClient d, CtrlModule data)
        {
            var a = (A3700Device)d;
            a.UnlockControl();
            a.UnlockSetup();
            a.SetModuleControlState(data);
        }

        private CtrlModule GetLambdaForModule(ModbusTcpClient d, ushort moduleID, ModuleTypeInfo moduleType)
        {
            var a = (A3700Device)d;
            var module = a.GetModuleControlState(moduleID);
            // When the device reports a different type at this ID, null is returned, and the
            // callback then updates no view.
            if (module.ModuleType != moduleType) return null;
            return module;
        }

        /// <summary>
        /// Wraps the client in a new A3700Device instead of casting it as the single-module helpers
        /// do.
        /// </summary>
        private CtrlModuleData GetLambda(ModbusTcpClient d)
        {
            var a = new A3700Device(d);
            return a.GetCtrlModule();
        }
        #endregion

        #region Evt
        /// <summary>
        /// Keeps the pairs alternating: when one member is hidden, its live partner is shown.
        /// </summary>
        private void common_VisibleChanged(object sender, EventArgs e)
        {
            var controlN = sender as Control;
            if (controlN == null) return;
            if (controlN.IsDisposed) return;

            var controlT = controlN.Tag as Control;
            if (controlT == null) return;
            if (controlT.IsDisposed) return;
            // Hiding a parent also raises VisibleChanged, which is not a request from the pair.
            if (controlN.Parent != null && !controlN.Parent.Visible) return;

            // Only hiding acts; showing one member leaves the other as it is.
            if (!controlN.Visible) controlT.Visible = true;
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Removes itself only when hosted in a Panel, and disposes inside the lock, so no
        /// operation starts at the same moment.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var parent = this.Parent as Panel;
                if (parent == null) return;

                parent.Controls.Remove(this);
                Dispose();
            } // END LOCK
        }
        #endregion

        #region Cal
        /// <summary>
        /// Builds the hidden summary button for a module, labelled from info. Clicking it hides the
        /// button, and that hide event shows the paired view.
        /// </summary>
        private static UserButtonSide CreateSummaryControlFrom(InfoModuleCtrl info)
        {
            var ubs = new UserButtonSide();
            ubs.AllowNarrowSetWidth = true;
            ubs.BackColor = Color.Silver;
            ubs.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            ubs.Name = "ub";
            ubs.Offset = new Point(0, -2);
            ubs.Padding = new System.Windows.Forms.Padding(0);
            ubs.Shape = UserButtonSide.ShapeType.ButtonBottomSide;
            ubs.Size = new System.Drawing.Size(60, 20);
            ubs.TabStop = false;
            ubs.Tag = info;
            ubs.Text = info.ToString();
            ubs.ThemeBackColor = Color.FromArgb(79, 129, 189);
            ubs.ThemeBorderColor = Color.FromArgb(56, 93, 138);
            ubs.Visible = false;
            ubs.Click += new System.EventHandler((ss, ee) => ubs.Visible = false);

            return ubs;
        }
        #endregion
    }
}
