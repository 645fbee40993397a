/*
 * Edits the user interface settings of a group of devices that share one address list: the buzzer,
 * the LCD backlight and LEDs, and the FND brightness and LEDs. The constructor builds a
 * MainUserInterfaceSetupWatch, binds each of its items to a text box or combo box through
 * BizBinding, and records the designer layout so Transoform can hide the LCD or FND group when the
 * watched DisplayType changes. AssignMany stores the addresses. RefreshMany, CompareMany and
 * ApplyMany pass those addresses, the watch and GetLambda (plus SetLambda for apply) to
 * WatchableHandler. Each of the three disables its own button and shows userLoading until its
 * callback writes a timing line to usBottom.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3700N;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3500E.Main
{
    [ToolboxItem(false)]
    public partial class MainUserInterfaceSetupView : UserControl, IPollableAlias
    {
        /// <summary>
        /// Lock shared by ApplyMany, RefreshMany, CompareMany and UbClose_Click, so only one of
        /// them is inside its lock at a time.
        /// </summary>
        object _syncObject = new object();
        /// <summary>
        /// Run counter shared by apply, refresh and compare; each callback pre-increments it and
        /// shows it as "#N" in usBottom.
        /// </summary>
        int _count = 0;
        MainUserInterfaceSetupWatch _watch;
        /// <summary>
        /// Addresses every operation targets; starts empty and is replaced only by AssignMany.
        /// </summary>
        List<string> _ipList;
        /// <summary>
        /// These readonly values are taken once from the designer layout, so Transoform always
        /// works from the original geometry, however often it has already run.
        /// </summary>
        readonly int _lcdLocationY;
        readonly int _lcdHeigh;
        readonly int _fndLocationY;
        readonly int _fndHeigh;
        readonly int _actualViewHeigh;
        bool _isUserDisposable;
        public MainUserInterfaceSetupView()
        {
            // Must run first, because the lines below read panel positions and heights that it
            // sets.
            InitializeComponent();

            _watch = new MainUserInterfaceSetupWatch();
            _watch.DisplayType.PropertyChanged += DisplayType_PropertyChanged;
            _ipList = new List<string>();
            _lcdLocationY = pnlLCD.Location.Y;
            _lcdHeigh = pnlLCD.Height;
            _fndLocationY = pnlFND.Location.Y;
            // Taken from usTitleFND rather than pnlFND; both are 155 high in the designer.
            _fndHeigh = usTitleFND.Height;
            // Captured before any Transoform call can change Height, so it holds the full designer
            // height of 629.
            _actualViewHeigh = this.Height;
            InitializeBinding();
        }

        void DisplayType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A Parameter that is not a DisplayMode, including null, goes to Transoform's default
            // case, which shows both groups.
            if (_watch.DisplayType.Parameter is DisplayMode mode)
                Transoform(mode);
            else
                Transoform(null);
        }

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                // The close button is shown only while the view may be removed by the user.
                this.ubClose.Visible = value;
            }
        }
        public DaldadexType Alias { get; set; }
        /// <summary>
        /// Wires every watch item to its control. The combo boxes are filled before binding so that
        /// SelectedValue has items to match.
        /// </summary>
        protected void InitializeBinding()
        {
            // Annotation
            var userMax = new ProviderUshort(5, 60000, 60000)
            {
                Annotation = string.Join(Environment.NewLine, new[]
                {
                    AnnotationRemark.InfinityForHoldTime.Desc
                })
            };
            // Items are enum values, displayed through ToDisplayString.
            _ExtensionsView.InitializeEnums<EnableState>(cboBuzzerButton, f => f.ToDisplayString());
            _ExtensionsView.InitializeEnums<EnergyDisplayType>(cboEnergyDisplay, f => f.ToDisplayString());
            // Binding
            var bindings = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor),
            };
            // One pair list per control type is shared by every AddBindings call for that type:
            // the value is bound to Parameter, and BackColor to the item's BackColor.
            var bindingsCombo = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor),
            };
            // Each call passes the watch item, the pair list, the input control, its label and the
            // caption of the group the item sits under (usLcd, usLed, usFnd, usFndLed or
            // usTitleCommon).
            BizBinding.AddBindings(_watch.LcdBacklightDutyHigh, bindings, utbBacklightDutyHigh, uslBacklightDutyHigh,	                                usLcd.Text);
            BizBinding.AddBindings(_watch.LcdBacklightDutyMiddle, bindings, utbBacklightDutyMiddle, uslBacklightDutyMiddle,                                   usLcd.Text);
            BizBinding.AddBindings(_watch.LcdBacklightDutyLow, bindings, utbBacklightDutyLow, uslBacklightDutyLow,	                                            usLcd.Text);
            BizBinding.AddBindings(_watch.BacklightTimeout, bindings, utbBacklightTimeout, uslBacklightTimeout,	                                            usLcd.Text);
            BizBinding.AddBindings(_watch.LcdEventBacklightPeriod, bindings, utbEventBacklightPeriod, uslEventBacklightPeriod,	                                usLcd.Text);
            BizBinding.AddBindings(_watch.LcdEventBacklightOnTime, bindings, utbEventBacklightOnTime, uslEventBacklightOnTime,	                                usLcd.Text);
            // Enum-valued items also get a ProviderEnum that uses the same display strings as the
            // combo items.
            BizBinding.AddBindings(_watch.EnergyType, bindingsCombo, cboEnergyDisplay, uslEnergyDisplay,	                                                        usEnergy.Text, new ProviderEnum<EnergyDisplayType>(f => f.ToDisplayString()));
            BizBinding.AddBindings(_watch.EventLedPeriod, bindings, utbEventLedPeriod, uslEventLedPeriod, usLed.Text);
            BizBinding.AddBindings(_watch.EventLedOnTime, bindings, utbEventLedOnTime, uslEventLedOnTime, usLed.Text);
            BizBinding.AddBindings(_watch.EthernetLedPeriod, bindings, utbEthernetLedPeriod, uslEthernetLedPeriod,	                                            usLed.Text);
            BizBinding.AddBindings(_watch.EthernetLedOnTime, bindings, utbEthernetLedOnTime, uslEthernetLedOnTime,		                                usLed.Text);
            BizBinding.AddBindings(_watch.RS485LedPeriod, bindings, utbModuleLedPeriod, uslRS485LedPeriod,	                                                usLed.Text);
            BizBinding.AddBindings(_watch.RS485LedOnTime, bindings, utbModuleLedOnTime, uslRS485LedOnTime,	                                                usLed.Text);
            BizBinding.AddBindings(_watch.FndBrightness, bindings, utbFndBrightness, uslFndBrightness,	                                                        usFnd.Text);
            BizBinding.AddBindings(_watch.LedBrightness, bindings, utbLedBrightness, uslLedBrightness,	                                                        usFnd.Text);
            BizBinding.AddBindings(_watch.CommunicationLedPeriod, bindings, utbCommunicationPeriod, uslCommunicationPeriod,	                                usFndLed.Text);
            BizBinding.AddBindings(_watch.CommunicationLedOnTime, bindings, utbCommunicationOnTime, uslCommunicationOnTime,                                  usFndLed.Text);
            BizBinding.AddBindings(_watch.EventLedPeriodFND, bindings, utbEventLedPeriodFND, uslEventLedPeriodFND,	                                            usFndLed.Text);
            BizBinding.AddBindings(_watch.EventLedOnTimeFND, bindings, utbEventLedOnTimeFND, uslEventLedOnTimeFND,	                                            usFndLed.Text);

            BizBinding.AddBindings(_watch.BuzzerButton, bindingsCombo, cboBuzzerButton, uslBuzzerButton,	                                                        usTitleCommon.Text, new ProviderEnum<EnableState>(f => f.ToDisplayString()));
            BizBinding.AddBindings(_watch.DisplayExitTimeOut, bindings, utbDisplayExit, uslDisplayExit,	                                                        usTitleCommon.Text);
            // Only this item gets userMax, whose annotation carries the InfinityForHoldTime
            // description.
            BizBinding.AddBindings(_watch.EventStateHoldTime, bindings, utbEventStateHoldTime, uslEventStateHoldTim,	                                        usTitleCommon.Text, userMax);
            // Reads _watch on every paint, so the remark follows the current hold-time value.
            utbEventStateHoldTime.PaintDescription = (utb, pe) => PaintAlarm(utb, pe, _watch?.EventStateHoldTime);
        }
        /// <summary>
        /// Returns false when the new list equals the stored one element by element and in order,
        /// so ["a","b"] after ["b","a"] still returns true. The list is copied, so later edits to
        /// the caller's list do not reach _ipList.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_ipList))
                return false;

            _ipList = new List<string>(addressList);
            return true;
        }
        /// <summary>
        /// With ipAddrApply null, the whole _ipList is written. A retry passes only the failed
        /// addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // The watch is captured locally so that the apply and the follow-up Refresh in the
            // callback use the same instance.
            var watch = _watch;
            var temp = ipAddrApply ?? _ipList;
            // True only for a partial apply. With _ipList {A,B,C} and a retry list {B}, Except
            // leaves {A,C}, so the value is true. With null, temp is _ipList and the value is
            // false.
            var compareChange = _ipList.Except(temp).Any();

            lock (this._syncObject)
            {
                // RunSynchronously runs the lambda on the calling thread, so the button is
                // disabled and the spinner shown before the handler starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // GetLambda reads a StuffMainUserInterfaceSetup from each address. SetLambda
                // writes it, limited by a SectionType filter.
                WatchableHandlerEx.ApplyChangesSmart<StuffMainUserInterfaceSetup, SectionType>
                                (WatchableHandler.From(Alias), temp, watch,
                                                                GetLambda,
                                                                SetLambda
                                                                , compareChange
                                                                , (ts, result, isChanged) =>
                                {
                                    // {2:f0} rounds the elapsed time, so 812.4 ms appears as "812
                                    // ms". The counter is shared with refresh and compare.
                                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                                    ++_count, DateTime.Now, ts.TotalMilliseconds);
                                    usApply.Enabled = true;
                                    usApply.Focus();
                                    userLoading.Visible = false;

                                    // Without a change there is no retry popup and no refresh.
                                    if (!isChanged) return;
                                    if (result.Fail.Count > 0)
                                    {
                                        var p = new FormPopupBox();
                                        p.Ctrl = new A3700.PanelRetry() { BatchResult = result };
                                        p.StartPosition = FormStartPosition.CenterParent;
                                        // Yes re-applies to the failed addresses only. Any other
                                        // answer re-reads all targeted addresses, so the fields
                                        // show device values again.
                                        if (p.ShowDialog() == DialogResult.Yes)
                                        {
                                            ApplyMany(result.Fail);
                                        }
                                        else
                                        {
                                            WatchableHandler.From(Alias)
                                                .Refresh<StuffMainUserInterfaceSetup>(temp, watch,
                                                                        GetLambda, null);
                                        }
                                    }
                                    else
                                    {
                                        WatchableHandler.From(Alias)
                                                .Refresh<StuffMainUserInterfaceSetup>(temp, watch,
                                                                        GetLambda, null);
                                    }
                                });
            }
        }
        /// <summary>
        /// Worked with the designer sizes (view 629, pnlLCD 271 high at Y 135, FND title 155,
        /// pnlFND at Y 416). FND or DC: the FND group moves up to Y 135 and the height becomes
        /// 629-271-10 = 348. RTP or CHINA_RTP: the LCD group stays and the height becomes
        /// 629-155-10 = 464. Default: both groups show, FND returns to Y 416 and the height returns
        /// to 629.
        /// </summary>
        void Transoform(DisplayMode ? mode)
        {
            int caculateHeight;
            int forceHeight = 10;
            switch (mode)
            {
                case DisplayMode.FND:
                case DisplayMode.DC:
                    pnlFND.Visible = true;
                    pnlLCD.Visible = false;
                    pnlFND.Location = new Point(pnlFND.Location.X, _lcdLocationY);
                    caculateHeight = _actualViewHeigh - _lcdHeigh - forceHeight;
                    break;
                case DisplayMode.RTP:
                case DisplayMode.CHINA_RTP:
                    pnlFND.Visible = false;
                    pnlLCD.Visible = true;
                    caculateHeight = _actualViewHeigh - _fndHeigh - forceHeight;
                    break;
                default:
                    pnlFND.Visible = true;
                    pnlLCD.Visible = true;
                    caculateHeight = _actualViewHeigh;
                    pnlFND.Location = new Point(pnlFND.Location.X, _fndLocationY);
                    break;
            }
            this.Height = caculateHeight;
        }
        /// <summary>
        /// Reads every address in _ipList into _watch. The Refresh button is re-enabled only in the
        /// callback.
        /// </summary>
        public void RefreshMany()
        {
            lock (this._syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias)
                                .Refresh(_ipList, _watch,
                                        GetLambda
                                        , ts =>
                                        {
                                            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                                                ++_count, DateTime.Now, ts.TotalMilliseconds);
                                            usReset.Enabled = true;
                                            userLoading.Visible = false;
                                        });
            }
        }
        /// <summary>
        /// Compares the device values for _ipList, passing the title "User Interface Setup" to the
        /// handler. The Compare button is re-enabled only in the callback.
        /// </summary>
        public void CompareMany()
        {
            lock (this._syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias)
                                .Compare(_ipList, _watch,
                                            GetLambda
                                            , ts =>
                                            {
                                                usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                                                                ++_count, DateTime.Now, ts.TotalMilliseconds);
                                                ubCompare.Enabled = true;
                                                userLoading.Visible = false;
                                            }
                                            , this.usTop.Text);
            }
        }
        StuffMainUserInterfaceSetup GetLambda(ModbusTcpClient d)
        {
            // The client is wrapped with Alias and converted by an explicit cast to A3500EMain.
            var main = (A3500EMain)new TamperedModbus(Alias, d);
            return main.GetMainUserInterfaceSetup();
        }
        void SetLambda(ModbusTcpClient d, StuffMainUserInterfaceSetup r, List<SectionType> filter)
        {
            var main = (A3500EMain)new TamperedModbus(Alias, d);
            // Both unlock calls run, in this order, before the write. The filter limits which
            // sections are written.
            main.UnlockControl();
            main.UnlockSetup();
            main.SetMainUserInterfaceSetup(r, filter);
        }
        void UsApply_Click(object sender, EventArgs e)
        {
            // Two gates: the warning must be answered Yes and the password check must return OK.
            // Otherwise nothing is written.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            this.ApplyMany();
        }
        private void UsReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }
        private void UbCompare_Click(object sender, EventArgs e)
        {
            this.CompareMany();
        }
        void UbClose_Click(object sender, EventArgs e)
        {
            lock (this._syncObject)
            {
                var p = this.Parent as Panel;
                // The view removes and disposes itself only when its parent is a Panel; otherwise
                // the click does nothing.
                if (p == null) return;
                p.Controls.Remove(this);
                this.Dispose();
            }
        }
        /// <summary>
        /// Draws the matching remark in the top-left of the text area, in an 8-point font of the
        /// box's family, only when the value is a ushort equal to InfinityForHoldTime's value. A
        /// disposed box, a non-ushort value or no match draws nothing.
        /// </summary>
        static void PaintAlarm(UserTextBox utb, PaintEventArgs e, XObject xo)
        {
            ushort g;
            if (utb == null || utb.IsDisposed) return;
            if (!(xo?.Parameter is ushort)) return;
            g = (ushort)xo.Parameter;

            var xar = new AnnotationRemark[]
            {
                AnnotationRemark.InfinityForHoldTime
            }.FirstOrDefault(f => f.Value == g);
            if (xar == null) return;

            var rect = UserTextBox.GetRectText(utb);
            using (var bf = new SolidBrush(ViewConstant.CellRemarkColor))
            using (var sft = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
            using (var font = new Font(utb.Font.FontFamily, 8))
            {
                e.Graphics.DrawString(xar.Remark, font, bf, rect, sft);
            }
        }
    }
}
