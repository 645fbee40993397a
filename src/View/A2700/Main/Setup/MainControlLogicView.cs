/*
 * A WinForms setup panel that shows ten control-logic parameter slots for a list of device
 * addresses and lets the user read, write or compare them. InitializeBinding ties each label and
 * text box pair to one of the watch object's Value0 to Value9 slots. AssignMany stores the target
 * addresses, which RefreshMany, ApplyMany and CompareMany then use. Each of these three runs under
 * one lock, disables its own button and shows the spinner, and its completion callback writes a
 * numbered status line and enables the button again. A successful apply ends in a refresh, and a
 * partial failure can be retried on just the failed addresses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using PanelRetry = LanvoNix.View.A3700.PanelRetry;

namespace LanvoNix.View.A2700.Main.Setup
{
    /// <summary>
    /// Panel hidden from the designer toolbox that implements IPollable; all device access goes
    /// through the static WatchableExA2700 helpers, with a delegate that wraps each device in an
    /// A2700Main.
    /// </summary>
    [ToolboxItem(false)]
    public class MainControlLogicView : UserControl, IPollable
    {
        #region Initialize

        /// <summary>
        /// The bindings need the designer controls, so InitializeComponent must run before
        /// InitializeBinding.
        /// </summary>
        public MainControlLogicView()
        {
            InitializeComponent();
            InitializeBinding();
        }

        #endregion

        #region Property

        /// <summary>
        /// The setter shows or hides the close button together with the flag; the close button
        /// starts hidden in the designer.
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

        #endregion

        #region Method

        /// <summary>
        /// 각 컨트롤 바인딩 초기화
        /// </summary>
        protected void InitializeBinding()
        {
            #region 속성 바인딩

            // Title labels take only their BackColor from the slot.
            List<ExpressionPair<UserLabel>> bindingListForTitle = new List<ExpressionPair<UserLabel>>();
            bindingListForTitle.Add(new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor));

            // Value boxes bind Text to the slot's Parameter, formatted through a per-box
            // ProviderMainLogicParam, and also take BackColor from the slot.
            List<ExpressionPair<UserTextBox>> bindingListForValue = new List<ExpressionPair<UserTextBox>>();
            bindingListForValue.Add(new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true));
            bindingListForValue.Add(new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor));

            // Slot n pairs _info.ValueN with userLabelN and userTextBoxN; CompareMany and
            // UpdateConverter build the same table with an Order of n.
            var listInfo = new[]
                {
                    new { XObject = _info.Value0, Title = this.userLabel0, Value = this.userTextBox0 },
                    new { XObject = _info.Value1, Title = this.userLabel1, Value = this.userTextBox1 },
                    new { XObject = _info.Value2, Title = this.userLabel2, Value = this.userTextBox2 },
                    new { XObject = _info.Value3, Title = this.userLabel3, Value = this.userTextBox3 },
                    new { XObject = _info.Value4, Title = this.userLabel4, Value = this.userTextBox4 },
                    new { XObject = _info.Value5, Title = this.userLabel5, Value = this.userTextBox5 },
                    new { XObject = _info.Value6, Title = this.userLabel6, Value = this.userTextBox6 },
                    new { XObject = _info.Value7, Title = this.userLabel7, Value = this.userTextBox7 },
                    new { XObject = _info.Value8, Title = this.userLabel8, Value = this.userTextBox8 },
                    new { XObject = _info.Value9, Title = this.userLabel9, Value = this.userTextBox9 },
                };

            #endregion

            #region 컨버터

            // Label and box are enabled only while the parameter holds a value other than null or
            // DBNull. These two bindings only show the parameter: their parse gives DBNull, which
            // keeps it when a validated box pushes its Enabled or ForeColor back.
            var provider1 = new Parsers.ProviderViaMethod(e => DBNull.Value, e => e != null && e != DBNull.Value);

            // Colors label and box text with the enabled color while the parameter holds a value,
            // and with the disabled color when it is null or DBNull; parsing again yields DBNull.
            var provider2 = new Parsers.ProviderViaMethod(e => DBNull.Value, e =>
            {
                return e == null || e == DBNull.Value ?
                    _ConstantsSetup.ColorDisabled : _ConstantsSetup.ColorEnabled;
            });

            #endregion

            // Each slot gets six bindings: two property lists plus Enabled and ForeColor for both
            // the label and the box, all driven by the slot's Parameter.
            foreach (var item in listInfo)
            {
                BizBinding.AddBindings(item.Title, item.XObject, bindingListForTitle, null, true);
                BizBinding.AddBindings(item.Value, item.XObject, bindingListForValue, new ProviderMainLogicParam(), false);

                // The same provider1 and provider2 instances serve all twenty controls, since
                // their delegates keep no per-control state.
                BizBinding.AddBinding2(item.Title, item.XObject, f => f.Enabled, f => f.Parameter, provider1);
                BizBinding.AddBinding2(item.Value, item.XObject, f => f.Enabled, f => f.Parameter, provider1);
                BizBinding.AddBinding2(item.Title, item.XObject, f => f.ForeColor, f => f.Parameter, provider2);
                BizBinding.AddBinding2(item.Value, item.XObject, f => f.ForeColor, f => f.Parameter, provider2);
            }
        }

        /// <summary>
        /// 대상 주소 목록을 지정하고 변경되었는지 여부를 반환합니다.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Compares element by element, so the same addresses in a different order count as a
            // change; a null addressList throws here.
            if (Enumerable.SequenceEqual(addressList, _lastIPAddress))
                return false;

            // Stores a copy, so later changes to the caller's list do not alter the stored
            // targets.
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// 포함된 컨트롤에 출력된 데이터와 설정 데이터를 일괄적으로 적용하고 성공시 명시적으로 읽어들여 화면에 보여줍니다.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // With no argument the stored list itself is used; a retry passes only the
                // addresses that failed.
                List<string> ipAddrComplete = ipAddrApply ?? _lastIPAddress;
                // True only when some stored address is missing from the apply list. Example:
                // stored [A, B, C], retry [B], so Except leaves [A, C] and the result is true; on
                // a first call the lists match and it is false.
                bool isIPAddrChanged = _lastIPAddress.Except(ipAddrComplete).Any();

                // RunSynchronously runs this action on the calling thread, so the button is
                // disabled and the spinner shown before the device work starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The read delegate fetches each device's current control logic, and the write
                // delegate sends the edited values.
                WatchableExA2700.ApplyChanges<StuffMainControlLogic>(ipAddrComplete, _info, d =>
                {
                    return new A2700Main(d).GetMainControlLogic();
                },
                (d, r) =>
                {
                    // The write delegate casts, which wraps each device in an A2700Main.
                    // Both unlocks run before each write.
                    A2700Main devPower = (A2700Main)d;
                    devPower.UnlockControl();
                    devPower.UnlockSetup();
                    devPower.SetMainControlLogic(r);
                },
                isIPAddrChanged,
                (ts, result, isChanged) =>
                {
                    // _count is shared with Refresh and Compare, so the number grows across all
                    // operations; after a refresh and then an apply the line reads "#2".
                    usBottom.Text = string.Format(
                        "Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;

                    // When the completion reports no change, neither the retry popup nor the
                    // follow-up refresh happens.
                    if (false == isChanged)
                        return;

                    // Any failed address opens a modal retry panel that lists the batch result.
                    if (result.Fail.Count > 0)
                    {
                        FormPopupBox formPopupBox = new FormPopupBox();
                        formPopupBox.Ctrl = new PanelRetry() { BatchResult = result };
                        formPopupBox.StartPosition = FormStartPosition.CenterParent;

                        // Yes re-enters ApplyMany with only result.Fail; any other answer
                        // refreshes the display from the devices.
                        if (DialogResult.Yes == formPopupBox.ShowDialog())
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            RefreshMany();
                        }
                    }
                    else
                    {
                        RefreshMany();
                    }
                });
            }
        }

        /// <summary>
        /// 포함된 컨트롤에 출력된 데이터를 읽어들입니다.
        /// </summary>
        public void RefreshMany()
        {
            // The same lock as Apply and Compare, so a refresh cannot start while one of those is
            // still starting.
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Reads from every stored address; an empty list leaves data null or empty, which
                // takes the reset branch below.
                WatchableExA2700.RefreshManually(_lastIPAddress, d =>
                {
                    return new A2700Main(d).GetMainControlLogic();
                },
                (ts, data) =>
                {
                    // With no data, each title returns to the unused text, each converter source
                    // is cleared and the watch drops its changes.
                    if (null == data || false == data.Any())
                    {
                        UpdateConverter(null);
                        _info.ResetChanges();
                    }
                    else
                    {
                        // Converter sources and titles are updated first, then the watch merges
                        // the values read from all devices.
                        UpdateConverter(data);
                        _info.MergeChangesByUser(data);
                    }

                    usBottom.Text = string.Format(
                        "Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                }, false);
            }
        }

        /// <summary>
        /// 포함된 컨트롤에 출력된 데이터와 신규 데이터를 비교합니다.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Builds one row per used slot for each device and hands them to the compare view,
                // with the panel title as its heading.
                WatchableExA2700.CompareManually(_lastIPAddress, (d, providers) =>
                {
                    List<XNameValue> result = new List<XNameValue>();
                    StuffMainControlLogic data = new A2700Main(d).GetMainControlLogic();

                    var listInfo = new[]
                        {
                            new { Order = (ushort)0, XObject = _info.Value0 },
                            new { Order = (ushort)1, XObject = _info.Value1 },
                            new { Order = (ushort)2, XObject = _info.Value2 },
                            new { Order = (ushort)3, XObject = _info.Value3 },
                            new { Order = (ushort)4, XObject = _info.Value4 },
                            new { Order = (ushort)5, XObject = _info.Value5 },
                            new { Order = (ushort)6, XObject = _info.Value6 },
                            new { Order = (ushort)7, XObject = _info.Value7 },
                            new { Order = (ushort)8, XObject = _info.Value8 },
                            new { Order = (ushort)9, XObject = _info.Value9 },
                        };

                    foreach (var item in listInfo)
                    {
                        // Slots that have no Parameter, or that the device does not report, return
                        // null and are skipped.
                        var nameValue = GetNameValue_Variable(data, item.Order, item.XObject);
                        if (null == nameValue) continue;
                        {
                            // Tags each row with the device's IP so rows from different devices
                            // stay apart.
                            nameValue.Address = d.IpEndpoint.Address.ToString();
                            result.Add(nameValue);
                        }
                    }

                    return result;
                },
                (ts) =>
                {
                    usBottom.Text = string.Format(
                        "Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, 
                usTop.Text);
            }
        }

        /// <summary>
        /// Returns null when data is null, the slot or its Parameter is null, or no item matches
        /// the order; otherwise returns a row for the compare view.
        /// </summary>
        private static XNameValue GetNameValue_Variable(StuffMainControlLogic data, ushort order, XObject xoRef)
        {
            if (null == data) return null;
            if (null == xoRef || null == xoRef.Parameter) return null;

            // The row index is the bound control's TabIndex when there is a ReferenceControl,
            // otherwise the slot's DisplayIndex.
            int ctrlIndex = xoRef.ReferenceControl == null ? xoRef.DisplayIndex : xoRef.ReferenceControl.TabIndex;

            ItemMainLogicParam busbarLogic = data.ListParameter.FirstOrDefault(f => f.Order == order);
            if (null == busbarLogic) return null;

            // Order is 0-based but shown 1-based; for example, order 2 with alias "Feed" gives
            // "Feed ― Parameter 3".
            string busbarIndex = string.Format("{0} {1}", "Parameter", order + 1);
            if (false == string.IsNullOrWhiteSpace(xoRef.Alias))
                busbarIndex = string.Format("{0} ― {1}", xoRef.Alias, busbarIndex);

            // A fresh provider whose Source is this item, so the value is formatted the same way
            // the text box shows it.
            ProviderMainLogicParam provider = new ProviderMainLogicParam();
            provider.Source = busbarLogic;

            object parameterValue = provider.FormatHandler(busbarLogic.Value);
            
            // With a parameter name set, the value becomes "name = formatted value", for example
            // "Mode = 1".
            if (false == string.IsNullOrWhiteSpace(busbarLogic.ParamName))
                parameterValue = string.Format("{0} = {1}", busbarLogic.ParamName, provider.FormatHandler(busbarLogic.Value));

            // The first XNameValue argument is empty; the address is filled in afterwards by the
            // compare delegate.
            return new XNameValue(string.Empty, busbarIndex, parameterValue) { Index = ctrlIndex };
        }

        /// <summary>
        /// Single-device form of UpdateConverter: takes the item matching each slot's order, or
        /// null, and writes the name or the unused text to the title.
        /// </summary>
        private void UpdateConverter_Orig(StuffMainControlLogic data)
        {
            var listInfo = new[]
                {
                    new { Order = (ushort)0, XObject = _info.Value0, Title = this.userLabel0, Value = this.userTextBox0 },
                    new { Order = (ushort)1, XObject = _info.Value1, Title = this.userLabel1, Value = this.userTextBox1 },
                    new { Order = (ushort)2, XObject = _info.Value2, Title = this.userLabel2, Value = this.userTextBox2 },
                    new { Order = (ushort)3, XObject = _info.Value3, Title = this.userLabel3, Value = this.userTextBox3 },
                    new { Order = (ushort)4, XObject = _info.Value4, Title = this.userLabel4, Value = this.userTextBox4 },
                    new { Order = (ushort)5, XObject = _info.Value5, Title = this.userLabel5, Value = this.userTextBox5 },
                    new { Order = (ushort)6, XObject = _info.Value6, Title = this.userLabel6, Value = this.userTextBox6 },
                    new { Order = (ushort)7, XObject = _info.Value7, Title = this.userLabel7, Value = this.userTextBox7 },
                    new { Order = (ushort)8, XObject = _info.Value8, Title = this.userLabel8, Value = this.userTextBox8 },
                    new { Order = (ushort)9, XObject = _info.Value9, Title = this.userLabel9, Value = this.userTextBox9 },
                };

            foreach (var item in listInfo)
            {
                ItemMainLogicParam busbarLogic = null;

                if (null != data && null != data.ListParameter)
                    busbarLogic = data.ListParameter.FirstOrDefault(f => f.Order == item.Order);

                if (item.XObject.Converter is ProviderMainLogicParam)
                    ((ProviderMainLogicParam)item.XObject.Converter).Source = busbarLogic;

                string paramName = _ConstantsSetup.TEXT_UNUSED;
                if (null != busbarLogic) paramName = busbarLogic.ParamName;

                item.Title.Text = paramName;
            }
        }

        /// <summary>
        /// For each slot, merges what all devices report at that order into one title and one
        /// converter source.
        /// </summary>
        private void UpdateConverter(List<StuffMainControlLogic> data)
        {
            var listInfo = new[]
                {
                    new { Order = (ushort)0, XObject = _info.Value0, Title = this.userLabel0, Value = this.userTextBox0 },
                    new { Order = (ushort)1, XObject = _info.Value1, Title = this.userLabel1, Value = this.userTextBox1 },
                    new { Order = (ushort)2, XObject = _info.Value2, Title = this.userLabel2, Value = this.userTextBox2 },
                    new { Order = (ushort)3, XObject = _info.Value3, Title = this.userLabel3, Value = this.userTextBox3 },
                    new { Order = (ushort)4, XObject = _info.Value4, Title = this.userLabel4, Value = this.userTextBox4 },
                    new { Order = (ushort)5, XObject = _info.Value5, Title = this.userLabel5, Value = this.userTextBox5 },
                    new { Order = (ushort)6, XObject = _info.Value6, Title = this.userLabel6, Value = this.userTextBox6 },
                    new { Order = (ushort)7, XObject = _info.Value7, Title = this.userLabel7, Value = this.userTextBox7 },
                    new { Order = (ushort)8, XObject = _info.Value8, Title = this.userLabel8, Value = this.userTextBox8 },
                    new { Order = (ushort)9, XObject = _info.Value9, Title = this.userLabel9, Value = this.userTextBox9 },
                };

            foreach (var item in listInfo)
            {
                string paramName = _ConstantsSetup.TEXT_UNUSED;
                ItemMainLogicParam busbarLogic = null;

                // A null or empty list skips the merge, leaving the unused text and a null source.
                if (null != data && data.Any())
                {
                    // Maps each device to its item for this slot, or null when the device or its
                    // list is missing or has no such order, then removes duplicates with the item
                    // type's own equality.
                    List<ItemMainLogicParam> filteredList = data
                        .Select(f =>
                        {
                            if (f == null) return null;

                            if (null == f.ListParameter || false == f.ListParameter.Any())
                                return null;

                            return f.ListParameter.FirstOrDefault(h => h.Order == item.Order);
                        })
                        .Distinct()
                        .ToList();

                    // One distinct entry means every device agrees. Example: three devices all
                    // reporting the same item give count 1 and its name. If one of them lacks the
                    // slot, the set is {item, null}, count 2, so the title shows the "many" text
                    // and the source stays null. All null gives count 1 with the unused text.
                    if (filteredList.Count == 1)
                    {
                        busbarLogic = filteredList.FirstOrDefault();
                        if (null != busbarLogic) paramName = busbarLogic.ParamName;
                    }
                    else
                    {
                        paramName = _ConstantsSetup.TEXT_MANY;
                    }
                }

                // Only a ProviderMainLogicParam converter gets the source; other converter types
                // are left unchanged.
                if (item.XObject.Converter is ProviderMainLogicParam)
                    ((ProviderMainLogicParam)item.XObject.Converter).Source = busbarLogic;

                item.Title.Text = paramName;
            }
        }

        #endregion

        #region Handler

        private void usApply_Click(object sender, EventArgs e)
        {
            // The user must confirm the warning and then pass the password check; any other answer
            // returns before a device is touched.
            var selected = MessageBox2.ShowWarning(false);
            if (selected != DialogResult.Yes) return;

            var checkPassword = MessageBox2.CheckPassword();
            if (checkPassword != DialogResult.OK) return;

            ApplyMany();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void ubCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Closing takes the shared lock, so it waits until any Apply, Refresh or Compare has
            // finished starting.
            lock (_syncObject)
            {
                // Only a parent Panel is handled; with any other parent, or none, the click does
                // nothing.
                Panel parent = Parent as Panel;
                if (null == parent) return;

                parent.Controls.Remove(this);
                // Disposing after removal also disposes the child controls, so this instance must
                // not be used afterwards.
                Dispose();
            }
        }

        #endregion

        #region Component Designer

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out ten pairs in two columns (labels at x 21 and 314, boxes at x 166 and 459)
        /// across five rows 25 px apart from y 67, with even slots on the left. Slot k gets label
        /// TabIndex 5 + 2k and box 6 + 2k, which is the index a compare row takes from a
        /// ReferenceControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.userTextBox0 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel0 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox9 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel9 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox8 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel8 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox7 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel7 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox6 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel6 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox5 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel5 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox4 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel4 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox3 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel3 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox1 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel1 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox2 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel2 = new LanvoNix.Presentation.UserLabel();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // userTextBox0
            // 
            this.userTextBox0.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox0.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox0.DefaultText = "";
            this.userTextBox0.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox0.Location = new System.Drawing.Point(166, 67);
            this.userTextBox0.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox0.Name = "userTextBox0";
            this.userTextBox0.ReadOnly = false;
            this.userTextBox0.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox0.Size = new System.Drawing.Size(120, 22);
            this.userTextBox0.TabIndex = 6;
            // 
            // userLabel0
            // 
            this.userLabel0.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel0.AllowNarrowSetWidth = true;
            this.userLabel0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel0.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel0.Location = new System.Drawing.Point(21, 67);
            this.userLabel0.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel0.MaximumRatio = 0.95F;
            this.userLabel0.Name = "userLabel0";
            this.userLabel0.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel0.Size = new System.Drawing.Size(145, 22);
            this.userLabel0.TabIndex = 5;
            this.userLabel0.Text = "Unused";
            // 
            // userTextBox9
            // 
            this.userTextBox9.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox9.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox9.DefaultText = "";
            this.userTextBox9.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox9.Location = new System.Drawing.Point(459, 167);
            this.userTextBox9.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox9.Name = "userTextBox9";
            this.userTextBox9.ReadOnly = false;
            this.userTextBox9.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox9.Size = new System.Drawing.Size(120, 22);
            this.userTextBox9.TabIndex = 24;
            // 
            // userLabel9
            // 
            this.userLabel9.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel9.AllowNarrowSetWidth = true;
            this.userLabel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel9.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel9.Location = new System.Drawing.Point(314, 167);
            this.userLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel9.MaximumRatio = 0.95F;
            this.userLabel9.Name = "userLabel9";
            this.userLabel9.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel9.Size = new System.Drawing.Size(145, 22);
            this.userLabel9.TabIndex = 23;
            this.userLabel9.Text = "Unused";
            // 
            // userTextBox8
            // 
            this.userTextBox8.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox8.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox8.DefaultText = "";
            this.userTextBox8.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox8.Location = new System.Drawing.Point(166, 167);
            this.userTextBox8.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox8.Name = "userTextBox8";
            this.userTextBox8.ReadOnly = false;
            this.userTextBox8.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox8.Size = new System.Drawing.Size(120, 22);
            this.userTextBox8.TabIndex = 22;
            // 
            // userLabel8
            // 
            this.userLabel8.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel8.AllowNarrowSetWidth = true;
            this.userLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel8.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel8.Location = new System.Drawing.Point(21, 167);
            this.userLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel8.MaximumRatio = 0.95F;
            this.userLabel8.Name = "userLabel8";
            this.userLabel8.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel8.Size = new System.Drawing.Size(145, 22);
            this.userLabel8.TabIndex = 21;
            this.userLabel8.Text = "Unused";
            // 
            // userTextBox7
            // 
            this.userTextBox7.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox7.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox7.DefaultText = "";
            this.userTextBox7.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox7.Location = new System.Drawing.Point(459, 142);
            this.userTextBox7.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox7.Name = "userTextBox7";
            this.userTextBox7.ReadOnly = false;
            this.userTextBox7.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox7.Size = new System.Drawing.Size(120, 22);
            this.userTextBox7.TabIndex = 20;
            // 
            // userLabel7
            // 
            this.userLabel7.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel7.AllowNarrowSetWidth = true;
            this.userLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel7.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel7.Location = new System.Drawing.Point(314, 142);
            this.userLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel7.MaximumRatio = 0.95F;
            this.userLabel7.Name = "userLabel7";
            this.userLabel7.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel7.Size = new System.Drawing.Size(145, 22);
            this.userLabel7.TabIndex = 19;
            this.userLabel7.Text = "Unused";
            // 
            // userTextBox6
            // 
            this.userTextBox6.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox6.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox6.DefaultText = "";
            this.userTextBox6.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox6.Location = new System.Drawing.Point(166, 142);
            this.userTextBox6.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox6.Name = "userTextBox6";
            this.userTextBox6.ReadOnly = false;
            this.userTextBox6.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox6.Size = new System.Drawing.Size(120, 22);
            this.userTextBox6.TabIndex = 18;
            // 
            // userLabel6
            // 
            this.userLabel6.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel6.AllowNarrowSetWidth = true;
            this.userLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel6.Location = new System.Drawing.Point(21, 142);
            this.userLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel6.MaximumRatio = 0.95F;
            this.userLabel6.Name = "userLabel6";
            this.userLabel6.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel6.Size = new System.Drawing.Size(145, 22);
            this.userLabel6.TabIndex = 17;
            this.userLabel6.Text = "Unused";
            // 
            // userTextBox5
            // 
            this.userTextBox5.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox5.DefaultText = "";
            this.userTextBox5.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox5.Location = new System.Drawing.Point(459, 117);
            this.userTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox5.Name = "userTextBox5";
            this.userTextBox5.ReadOnly = false;
            this.userTextBox5.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox5.Size = new System.Drawing.Size(120, 22);
            this.userTextBox5.TabIndex = 16;
            // 
            // userLabel5
            // 
            this.userLabel5.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel5.Location = new System.Drawing.Point(314, 117);
            this.userLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel5.MaximumRatio = 0.95F;
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel5.Size = new System.Drawing.Size(145, 22);
            this.userLabel5.TabIndex = 15;
            this.userLabel5.Text = "Unused";
            // 
            // userTextBox4
            // 
            this.userTextBox4.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox4.Location = new System.Drawing.Point(166, 117);
            this.userTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = false;
            this.userTextBox4.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox4.Size = new System.Drawing.Size(120, 22);
            this.userTextBox4.TabIndex = 14;
            // 
            // userLabel4
            // 
            this.userLabel4.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel4.AllowNarrowSetWidth = true;
            this.userLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel4.Location = new System.Drawing.Point(21, 117);
            this.userLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel4.MaximumRatio = 0.95F;
            this.userLabel4.Name = "userLabel4";
            this.userLabel4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel4.Size = new System.Drawing.Size(145, 22);
            this.userLabel4.TabIndex = 13;
            this.userLabel4.Text = "Unused";
            // 
            // userTextBox3
            // 
            this.userTextBox3.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox3.Location = new System.Drawing.Point(459, 92);
            this.userTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = false;
            this.userTextBox3.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox3.Size = new System.Drawing.Size(120, 22);
            this.userTextBox3.TabIndex = 12;
            // 
            // userLabel3
            // 
            this.userLabel3.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel3.AllowNarrowSetWidth = true;
            this.userLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel3.Location = new System.Drawing.Point(314, 92);
            this.userLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel3.MaximumRatio = 0.95F;
            this.userLabel3.Name = "userLabel3";
            this.userLabel3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel3.Size = new System.Drawing.Size(145, 22);
            this.userLabel3.TabIndex = 11;
            this.userLabel3.Text = "Unused";
            // 
            // userTextBox1
            // 
            this.userTextBox1.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox1.Location = new System.Drawing.Point(459, 67);
            this.userTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = false;
            this.userTextBox1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox1.Size = new System.Drawing.Size(120, 22);
            this.userTextBox1.TabIndex = 8;
            // 
            // userLabel1
            // 
            this.userLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel1.AllowNarrowSetWidth = true;
            this.userLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel1.Location = new System.Drawing.Point(314, 67);
            this.userLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel1.MaximumRatio = 0.95F;
            this.userLabel1.Name = "userLabel1";
            this.userLabel1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel1.Size = new System.Drawing.Size(145, 22);
            this.userLabel1.TabIndex = 7;
            this.userLabel1.Text = "Unused";
            // 
            // userTextBox2
            // 
            this.userTextBox2.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox2.DefaultText = "";
            this.userTextBox2.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox2.Location = new System.Drawing.Point(166, 92);
            this.userTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox2.Name = "userTextBox2";
            this.userTextBox2.ReadOnly = false;
            this.userTextBox2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox2.Size = new System.Drawing.Size(120, 22);
            this.userTextBox2.TabIndex = 10;
            // 
            // userLabel2
            // 
            this.userLabel2.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel2.AllowNarrowSetWidth = true;
            this.userLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel2.Location = new System.Drawing.Point(21, 92);
            this.userLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel2.MaximumRatio = 0.95F;
            this.userLabel2.Name = "userLabel2";
            this.userLabel2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel2.Size = new System.Drawing.Size(145, 22);
            this.userLabel2.TabIndex = 9;
            this.userLabel2.Text = "Unused";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 34);
            this.usTitle.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(576, 164);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "Control Logic Parameter";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(590, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 184);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 184);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(581, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(600, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Control Logic Parameter Setup — Incoming Unit";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 208);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(600, 48);
            this.pBottom.TabIndex = 25;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(452, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(424, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(523, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(576, 15);
            this.usBottom.TabIndex = 4;
            // 
            // MainControlLogicView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userTextBox0);
            this.Controls.Add(this.userLabel0);
            this.Controls.Add(this.userTextBox9);
            this.Controls.Add(this.userLabel9);
            this.Controls.Add(this.userTextBox8);
            this.Controls.Add(this.userLabel8);
            this.Controls.Add(this.userTextBox7);
            this.Controls.Add(this.userLabel7);
            this.Controls.Add(this.userTextBox6);
            this.Controls.Add(this.userLabel6);
            this.Controls.Add(this.userTextBox5);
            this.Controls.Add(this.userLabel5);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userLabel4);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.userLabel3);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.userLabel1);
            this.Controls.Add(this.userTextBox2);
            this.Controls.Add(this.userLabel2);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainControlLogicView";
            this.Size = new System.Drawing.Size(600, 256);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Component Properties

        /// <summary>
        /// Current target addresses; it starts empty and is replaced only by AssignMany.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Counter shown in every status line; it is incremented inside the completion callbacks.
        /// </summary>
        private int _count;
        /// <summary>
        /// Lock shared by ApplyMany, RefreshMany, CompareMany and the close handler.
        /// </summary>
        private object _syncObject = new object();
        private bool _isUserDisposable;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the ten bound slots; RefreshMany merges device data into it and sets each slot's
        /// converter source, and ApplyMany reads it.
        /// </summary>
        private MainControlLogicWatch _info = new MainControlLogicWatch();
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private LanvoNix.Presentation.UserLabel userLabel2;
        private LanvoNix.Presentation.UserTextBox userTextBox2;
        private LanvoNix.Presentation.UserTextBox userTextBox1;
        private LanvoNix.Presentation.UserLabel userLabel1;
        private LanvoNix.Presentation.UserTextBox userTextBox3;
        private LanvoNix.Presentation.UserLabel userLabel3;
        private LanvoNix.Presentation.UserTextBox userTextBox4;
        private LanvoNix.Presentation.UserLabel userLabel4;
        private LanvoNix.Presentation.UserTextBox userTextBox5;
        private LanvoNix.Presentation.UserLabel userLabel5;
        private LanvoNix.Presentation.UserTextBox userTextBox6;
        private LanvoNix.Presentation.UserLabel userLabel6;
        private LanvoNix.Presentation.UserTextBox userTextBox7;
        private LanvoNix.Presentation.UserLabel userLabel7;
        private LanvoNix.Presentation.UserTextBox userTextBox8;
        private LanvoNix.Presentation.UserLabel userLabel8;
        private LanvoNix.Presentation.UserTextBox userTextBox9;
        private LanvoNix.Presentation.UserLabel userLabel9;
        private LanvoNix.Presentation.UserTextBox userTextBox0;
        private LanvoNix.Presentation.UserLabel userLabel0;
        #endregion
    }
}
