using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// The members LC shares with LCNew (ported from UnitMotorCtrlSubviewLCNew.StarterBinding.cs/.Apply.cs): LC has
    /// only the LoRe and ReRe quadrants, so only their MCC/LOP lamps are bound.
    /// </summary>
    public partial class UnitMotorCtrlSubviewLC
    {
        private void InitializeBinding_MotorControlMode()
        {
            var cBas = System.Drawing.Color.FromArgb(197, 210, 229);
            // Local and remote highlights blend a pale tone with a saturated one through BlendWith
            // with a weight of 20, so the lit state stays close to the pale shade.
            var cLoc = LanvoNix.Presentation.HSVColorEx.BlendWith(System.Drawing.Color.FromArgb(203, 228, 197), System.Drawing.Color.FromArgb( 41, 206,   0), 20);
            var cRem = LanvoNix.Presentation.HSVColorEx.BlendWith(System.Drawing.Color.FromArgb(229, 184, 107), System.Drawing.Color.FromArgb(255, 140,  16), 20);

            var cDis = System.Drawing.Color.FromArgb( 98, 107, 122);
            var cEna = System.Drawing.Color.FromArgb( 34,  41,  59);

            // Each indicator is lit when the current mode equals the mode passed in, and shows the
            // base colour otherwise. The MCC indicators follow the first Loc/Rem part of the mode
            // name, and the LOP indicators the second part, so each mode lights one MCC and one
            // LOP indicator.
            BizBinding.AddBinding2(this.usMcc2Local          , this._viewSource.MotorControlMode, c => c.BackColorAlternative, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cLoc, cBas, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccLocLopRem)));
            BizBinding.AddBinding2(this.usMcc4Remote         , this._viewSource.MotorControlMode, c => c.BackColorAlternative, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cRem, cBas, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccRemLopRem)));
            BizBinding.AddBinding2(this.usLop2Remote         , this._viewSource.MotorControlMode, c => c.BackColorAlternative, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cRem, cBas, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccLocLopRem)));
            BizBinding.AddBinding2(this.usLop4Remote         , this._viewSource.MotorControlMode, c => c.BackColorAlternative, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cRem, cBas, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccRemLopRem)));
            
            // The same mode test drives the text colour: dark when the indicator matches the
            // current mode, grey when it does not.
            BizBinding.AddBinding2(this.usMcc2Local          , this._viewSource.MotorControlMode, c => c.ForeColor, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cEna, cDis, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccLocLopRem)));
            BizBinding.AddBinding2(this.usMcc4Remote         , this._viewSource.MotorControlMode, c => c.ForeColor, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cEna, cDis, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccRemLopRem)));
            BizBinding.AddBinding2(this.usLop2Remote         , this._viewSource.MotorControlMode, c => c.ForeColor, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cEna, cDis, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccLocLopRem)));
            BizBinding.AddBinding2(this.usLop4Remote         , this._viewSource.MotorControlMode, c => c.ForeColor, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cEna, cDis, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccRemLopRem)));
        }

        private void InitializeBinding_UserStarterVariables()
        {
            var exps = new System.Collections.Generic.List<ExpressionPair<LanvoNix.Presentation.UserShapeMulti>> {
                new ExpressionPair<LanvoNix.Presentation.UserShapeMulti>(c => c.BorderColorAlternative, i => i.BackColor, false, false),
            };

            var expv = new System.Collections.Generic.List<ExpressionPair<LanvoNix.Presentation.UserTextBox>> {
                new ExpressionPair<LanvoNix.Presentation.UserTextBox>(c => c.Text, i => i.Parameter, true , true ),
                new ExpressionPair<LanvoNix.Presentation.UserTextBox>(c => c.BackColor, i => i.BackColor, false, false),
            };

            // Each title, field and variable are kept in one row so they cannot drift apart; a new
            // variable needs its own row here.
            var fwds = new[] {
                new { Title = this.usVariable0, Value = this.utbVariable0, XObject = this._viewSource.Variable_0 },
                new { Title = this.usVariable1, Value = this.utbVariable1, XObject = this._viewSource.Variable_1 },
                new { Title = this.usVariable2, Value = this.utbVariable2, XObject = this._viewSource.Variable_2 },
                new { Title = this.usVariable3, Value = this.utbVariable3, XObject = this._viewSource.Variable_3 },
                new { Title = this.usVariable4, Value = this.utbVariable4, XObject = this._viewSource.Variable_4 },
                new { Title = this.usVariable5, Value = this.utbVariable5, XObject = this._viewSource.Variable_5 },
                new { Title = this.usVariable6, Value = this.utbVariable6, XObject = this._viewSource.Variable_6 },
                new { Title = this.usVariable7, Value = this.utbVariable7, XObject = this._viewSource.Variable_7 },
                new { Title = this.usVariable8, Value = this.utbVariable8, XObject = this._viewSource.Variable_8 },
                new { Title = this.usVariable9, Value = this.utbVariable9, XObject = this._viewSource.Variable_9 },
            };

            // A variable counts as present only when its parameter is a ushort; any other value,
            // null included, disables both the title and the field and greys them out. The parse
            // gives DBNull, which keeps the parameter when a validated field pushes these back.
            var ftno = new LanvoNix.View.Parsers.ProviderViaMethod(e => System.DBNull.Value, e => e is ushort);
            var fcol = new LanvoNix.View.Parsers.ProviderViaMethod(e => System.DBNull.Value, e => e is ushort ? _ConstantsSetup.ColorEnabled : _ConstantsSetup.ColorDisabled);

            foreach (var fwd in fwds) {
                // The title takes its default text from usTitleVariable, so all ten titles share
                // that caption.
                BizBinding.AddBindings(fwd.Title, fwd.XObject, exps, null, true , this.usTitleVariable.Text);
                // Values are read and written as ushort through ProviderUshortExponent(1), and
                // only the text is written back; the colour pair is read only.
                BizBinding.AddBindings(fwd.Value, fwd.XObject, expv, new LanvoNix.View.Parsers.ProviderUshortExponent(1), false);

                BizBinding.AddBinding2(fwd.Title, fwd.XObject, c => c.Enabled, i => i.Parameter, ftno);
                BizBinding.AddBinding2(fwd.Value, fwd.XObject, c => c.Enabled, i => i.Parameter, ftno);

                BizBinding.AddBinding2(fwd.Title, fwd.XObject, c => c.ForeColor   , i => i.Parameter, fcol);
                BizBinding.AddBinding2(fwd.Title, fwd.XObject, c => c.ForeColorSub, i => i.Parameter, fcol);
                BizBinding.AddBinding2(fwd.Value, fwd.XObject, c => c.ForeColor   , i => i.Parameter, fcol);
            }
        }

        public void Apply(System.Collections.Generic.List<LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup> data)
        {
            // Null and empty input are handled the same way: pending changes are dropped, the last
            // config becomes an empty list rather than null, and the combo gets an empty source.
            if (data == null || data.Count <= 0) {
                this.cboStarterFunc.DataBindings.Clear();
                this._viewSource.ResetChanges();
                this._lastConfigItem = new System.Collections.Generic.List<LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup>();
                this._starterFunc.Clear();

                this.cboStarterFunc.DataSource = this._starterFunc.Select(f => new { Display = f.Value, Value = f.Key }).ToList();
                this.UpdateVariable(null);
            } else {
                // Bindings on the combo are cleared before the data source changes and rebuilt at
                // the end of the method, so each Apply ends with exactly one set of bindings on
                // cboStarterFunc and no stale binding fires against the old list.
                this.cboStarterFunc.DataBindings.Clear();
                this._viewSource.MergeChanges(data);

                this._lastConfigItem = data;

                if (data.Count == 1) {
                    // SubunitID is only taken when exactly one unit is selected; with several it
                    // keeps its previous value.
                    this.SubunitID = data[0].SubunitID;

                    var stft = data[0].ListStarterFunc;

                    // A device that reports no starter functions still gets a full list: every
                    // StarterType is mapped to its general type, duplicates are dropped and the
                    // result is sorted, so several enum members that share a general type show as
                    // one entry.
                    if (stft == null || stft.Count <= 0) {
                        this._starterFunc.Clear();
                        System.Enum.GetValues(typeof(LanvoNix.Modbus.A2700.Unit.StarterType)).OfType<LanvoNix.Modbus.A2700.Unit.StarterType>().Select(f => LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetupEx.ToGeneralStarterType(f)).Distinct().OrderBy(f => f).ToList().ForEach(i => this._starterFunc.Add(i, LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetupEx.ToDisplayString(i)));
                    } else {
                        this._starterFunc.Clear();
                        // Entries come in the device's own order and with its names; a repeated
                        // StarterType would make the dictionary Add throw, so the device list must
                        // not repeat a type.
                        stft.ForEach(i => this._starterFunc.Add(i.StarterType, i.StarterName));
                    }

                    this.cboStarterFunc.DataSource = this._starterFunc.Select(f => new { Display = f.Value, Value = f.Key }).ToList();
                    this.UpdateVariable(data[0]);
                } else {
                    this._starterFunc.Clear();

                    this.cboStarterFunc.DataSource = this._starterFunc.Select(f => new { Display = f.Value, Value = f.Key }).ToList();
                    this.UpdateVariable(null);
                }
            }

            // This runs on every path, including the empty one, so the combo is always rebound to
            // StarterFunc after its DataSource has been replaced above; binding before the
            // DataSource is set would bind against the previous list.
            var exps = new System.Collections.Generic.List<ExpressionPair<System.Windows.Forms.ComboBox>> {
                new ExpressionPair<System.Windows.Forms.ComboBox>(c => c.SelectedValue, i => i.Parameter, true , false),
                new ExpressionPair<System.Windows.Forms.ComboBox>(c => c.BackColor   , i => i.BackColor, false, false),
            };

            BizBinding.AddBindings(this.cboStarterFunc, this._viewSource.StarterFunc, exps);
        }

        public void Apply(StuffUnitMotorControlSetup src, StuffUnitMotorControlSetup prev)
        {
            if (src == null)
            {
                _viewSource.ResetChanges();
                cboStarterFunc.DataBindings.Clear();
                // A null source leaves the selector with an empty list.
                this._lastConfigItem = new List<StuffUnitMotorControlSetup>();
                _starterFunc.Clear();
                cboStarterFunc.DataSource = _starterFunc.Select(f => new { Display = f.Value, Value = f.Key }).ToList();
            }
            else
            {
                // Old bindings are dropped here because new ones are added again below on every
                // Apply.
                cboStarterFunc.DataBindings.Clear();

                this.SubunitID = src.SubunitID;
                _viewSource.MergeChanges(Enumerable.Repeat(src, 1), null);
                if (prev != null) _viewSource.ApplyChangesWithColor(prev);
                // The colour lock in cboStarterFunc_SelectedIndexChanged reads this item, so it
                // holds prev when given and src otherwise.
                this._lastConfigItem = Enumerable.Repeat(prev ?? src, 1).ToList(); // 收到的實際數值


                var localStarterFunc = src.ListStarterFunc;
                if (localStarterFunc == null || !(localStarterFunc.Count > 0))
                {
                    _starterFunc.Clear();
                    // With no list from the device, every enum value is folded to its general
                    // type. Distinct keeps each key once, and the entries are sorted by that type.
                    Enumerable.OfType<StarterType>(Enum.GetValues(typeof(StarterType))).Select(f => f.ToGeneralStarterType()).Distinct().OrderBy(f => f).ToList().ForEach(i => _starterFunc.Add(i, i.ToDisplayString()));
                }
                else
                {
                    _starterFunc.Clear();
                    localStarterFunc.ForEach(i => _starterFunc.Add(i.StarterType, i.StarterName));
                }

                cboStarterFunc.DataSource = _starterFunc.Select(f => new { Display = f.Value, Value = f.Key }).ToList();
            }

            var list = new List<ExpressionPair<System.Windows.Forms.ComboBox>>();
            list.Add(new ExpressionPair<ComboBox>(e => e.SelectedValue, i => i.Parameter));
            list.Add(new ExpressionPair<ComboBox>(e => e.BackColor, i => i.BackColor, false));
            cboStarterFunc.AddBindings(_viewSource.StarterFunc, list);

            UpdateVariable(src);
        }

        public void ShowCloseButton(bool isVisible)
        {
            this.ubClose.Visible = isVisible;
        }


        private static object FormatMotorControlMode(object e, Color alter, Color @base, params MotorControlMode[] modes)
        {
            // Input that is not a MotorControlMode counts as the enum's default value and is
            // checked against the modes like any other.
            return modes.Contains((e as MotorControlMode?).GetValueOrDefault()) ? alter : @base;
        }

        internal static object FormatUserButtonToggle(object e)
        {
            if (e is EnableState)
            {
                var f = (EnableState)e;
                return f == EnableState.Enable ? CheckState.Checked : CheckState.Unchecked;
            }
            // Anything other than an EnableState shows as the indeterminate third state.
            return CheckState.Indeterminate;
        }

        internal static object ParseUserButtonToggle(object e)
        {
            if (e is CheckState)
            {
                var f = (CheckState)e;
                switch (f)
                {
                    case CheckState.Checked: return EnableState.Enable;
                    case CheckState.Unchecked: return EnableState.Disable;
                    // Indeterminate is the inverse of a non-EnableState value, so it parses back
                    // to DBNull.
                    case CheckState.Indeterminate: return DBNull.Value;
                }
            }
            return DBNull.Value;
        }

        private static string GetString(UserGroupLabel groupLabel, params UserLabel[] controls)
        {
            // Runs of '─', newlines and whitespace become one space. For example, "Motor\n──
            // Timer" gives "Motor Timer", which is then joined to the control texts.
            return _regex.Replace(groupLabel.Text, " ") + " ― " + string.Join(" ", controls.Select(f => f.Text).ToList());
        }

        private void UpdateVariable(StuffUnitMotorControlSetup curr)
        {
            // Keys 0x00 to 0x09 are matched against ValueID in the device timer list, one key per
            // variable field.
            var binders = new[]
            {
                new { Key = (ushort)0x00, Title = this.usVariable0, XObject = _viewSource.Variable_0 },
                new { Key = (ushort)0x01, Title = this.usVariable1, XObject = _viewSource.Variable_1 },
                new { Key = (ushort)0x02, Title = this.usVariable2, XObject = _viewSource.Variable_2 },
                new { Key = (ushort)0x03, Title = this.usVariable3, XObject = _viewSource.Variable_3 },
                new { Key = (ushort)0x04, Title = this.usVariable4, XObject = _viewSource.Variable_4 },
                new { Key = (ushort)0x05, Title = this.usVariable5, XObject = _viewSource.Variable_5 },
                new { Key = (ushort)0x06, Title = this.usVariable6, XObject = _viewSource.Variable_6 },
                new { Key = (ushort)0x07, Title = this.usVariable7, XObject = _viewSource.Variable_7 },
                new { Key = (ushort)0x08, Title = this.usVariable8, XObject = _viewSource.Variable_8 },
                new { Key = (ushort)0x09, Title = this.usVariable9, XObject = _viewSource.Variable_9 },
            };

            foreach (var ii in binders)
            {
                ushort max = 0x00;
                ushort min = 0x00;
                var text = _ConstantsSetup.TEXT_UNUSED;

                try
                {
                    // A continue inside try still runs the finally block, so a field with no
                    // source, no matching ValueID or a blank name gets TEXT_UNUSED and limits
                    // 0..0.
                    if (curr == null || curr.ListStarterTimer == null) continue;
                    var li = curr.ListStarterTimer.FirstOrDefault(f => f.ValueID == ii.Key); if (li == null) continue;
                    if (string.IsNullOrWhiteSpace(li.ValueName)) continue;

                    max = li.Max;
                    min = li.Min;
                    text = li.ValueName;
                }
                finally
                {
                    ii.Title.Text = text;
                    // Limits apply only when the converter is a ProviderUshortExponent. The title
                    // is set in either case.
                    var provider = ii.XObject.Converter as ProviderUshortExponent;
                    if (provider != null)
                    {
                        provider.Maximum = max;
                        provider.Minimum = min;
                    }
                }
            }

        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
    }
}
