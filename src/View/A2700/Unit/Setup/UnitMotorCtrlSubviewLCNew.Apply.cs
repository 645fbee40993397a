/*
 * Loads a motor control setup into the view source and rebuilds the starter function list for the
 * combo box. It then rebinds the combo's selected value and back color, and relabels the ten
 * variable fields with ranges taken from the setup's timer list. A null setup resets pending
 * changes and empties the combo. Choosing a starter function recolors the transition, step-one, CT
 * position and direct-transition controls. Static helpers convert between EnableState and
 * CheckState, pick a color by MotorControlMode, and build a label string.
 */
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
    public partial class UnitMotorCtrlSubviewLCNew : UserControl, IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>
    {
        /// <summary>
        /// Apply empties the combo's bindings in both branches and rebinds it once at the end, so
        /// SelectedValue is always tied to the freshly built DataSource.
        /// </summary>
        public void Apply(StuffUnitMotorControlSetup src, StuffUnitMotorControlSetup prev)
        {
            if (src == null)
            {
                _viewSource.ResetChanges();
                cboStarterFunc.DataBindings.Clear();
                // An empty list makes colorLock false in cboStarterFunc_SelectedIndexChanged, so
                // no controls are greyed by it after a reset.
                this._lastConfigItem = new List<StuffUnitMotorControlSetup>();
                _starterFunc.Clear();
                cboStarterFunc.DataSource = _starterFunc.Select(f => new { Display = f.Value, Value = f.Key }).ToList();
            }
            else
            {
                cboStarterFunc.DataBindings.Clear();

                this.SubunitID = src.SubunitID;
                // src is merged first, and prev is applied only afterwards, when it exists.
                _viewSource.MergeChanges(Enumerable.Repeat(src, 1), null);
                if (prev != null) _viewSource.ApplyChangesWithColor(prev);
                this._lastConfigItem = Enumerable.Repeat(prev ?? src, 1).ToList(); // 收到的實際數值


                var localStarterFunc = src.ListStarterFunc;
                // With no starter list from src, the combo offers every StarterType reduced by
                // ToGeneralStarterType, deduplicated, sorted and shown by ToDisplayString.
                if (localStarterFunc == null || !(localStarterFunc.Count > 0))
                {
                    _starterFunc.Clear();
                    Enumerable.OfType<StarterType>(Enum.GetValues(typeof(StarterType))).Select(f => f.ToGeneralStarterType()).Distinct().OrderBy(f => f).ToList().ForEach(i => _starterFunc.Add(i, i.ToDisplayString()));
                }
                else
                {
                    _starterFunc.Clear();
                    // Here the combo shows only the starters src lists, keyed by StarterType and
                    // named by StarterName.
                    localStarterFunc.ForEach(i => _starterFunc.Add(i.StarterType, i.StarterName));
                }

                // Each entry becomes an anonymous object whose Value is the StarterType key and
                // whose Display is its name.
                cboStarterFunc.DataSource = _starterFunc.Select(f => new { Display = f.Value, Value = f.Key }).ToList();
            }

            // The binding list is rebuilt on every call, including the null case, because the
            // combo's bindings were cleared above.
            var list = new List<ExpressionPair<System.Windows.Forms.ComboBox>>();
            list.Add(new ExpressionPair<ComboBox>(e => e.SelectedValue, i => i.Parameter));
            list.Add(new ExpressionPair<ComboBox>(e => e.BackColor, i => i.BackColor, false));
            cboStarterFunc.AddBindings(_viewSource.StarterFunc, list);

            // Runs in both branches, so a null setup also resets all ten variable labels and
            // ranges.
            UpdateVariable(src);
        }

        public void ShowCloseButton(bool isVisible)
        {
            this.ubClose.Visible = isVisible;
        }


        private static object FormatMotorControlMode(object e, Color alter, Color @base, params MotorControlMode[] modes)
        {
            return modes.Contains((e as MotorControlMode?).GetValueOrDefault()) ? alter : @base;
        }

        private static object FormatUserButtonToggle(object e)
        {
            if (e is EnableState)
            {
                var f = (EnableState)e;
                return f == EnableState.Enable ? CheckState.Checked : CheckState.Unchecked;
            }
            return CheckState.Indeterminate;
        }

        /// <summary>
        /// Any value other than Checked or Unchecked, including an object that is not a CheckState,
        /// yields DBNull.Value.
        /// </summary>
        private static object ParseUserButtonToggle(object e)
        {
            if (e is CheckState)
            {
                var f = (CheckState)e;
                switch (f)
                {
                    case CheckState.Checked: return EnableState.Enable;
                    case CheckState.Unchecked: return EnableState.Disable;
                    case CheckState.Indeterminate: return DBNull.Value;
                }
            }
            return DBNull.Value;
        }

        /// <summary>
        /// Runs of box-drawing dashes, newlines and whitespace in the group text collapse to one
        /// space. For example, "Motor\n──" with controls "A" and "B" gives "Motor  ― A B".
        /// </summary>
        private static string GetString(UserGroupLabel groupLabel, params UserLabel[] controls)
        {
            return _regex.Replace(groupLabel.Text, " ") + " ― " + string.Join(" ", controls.Select(f => f.Text).ToList());
        }

        /// <summary>
        /// Each variable slot 0x00 to 0x09 looks up the timer entry with the same ValueID. For
        /// example, an entry with ValueID 3 named "T", Min 1 and Max 30 labels usVariable3 "T" and
        /// sets its range to 1..30.
        /// </summary>
        private void UpdateVariable(StuffUnitMotorControlSetup curr)
        {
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
                    // A continue inside try still runs the finally block. A missing setup, entry
                    // or name therefore leaves the slot labelled TEXT_UNUSED with range 0..0.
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
                    // Only converters that are ProviderUshortExponent get a range; the title is
                    // set either way.
                    var provider = ii.XObject.Converter as ProviderUshortExponent;
                    if (provider != null)
                    {
                        provider.Maximum = max;
                        provider.Minimum = min;
                    }
                }
            }

        }

        /// <summary>
        /// Only hides the control; it is not disposed.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void cboStarterFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null or non-StarterType selection, such as an empty combo, sets all ten controls
            // to the enabled color.
            var value = cboStarterFunc.SelectedValue as StarterType?;
            if (!value.HasValue)
            {
                usTransitionTimeout.ForeColor = _ConstantsSetup.ColorEnabled;
                usStep1Timeout.ForeColor = _ConstantsSetup.ColorEnabled;
                usStep1EndLevel.ForeColor = _ConstantsSetup.ColorEnabled;

                usCtPosition.ForeColor = _ConstantsSetup.ColorEnabled;
                usControlDirectTransition.ForeColor = _ConstantsSetup.ColorEnabled;
                utbTransitionTimeout.ForeColor = _ConstantsSetup.ColorEnabled;
                utbStep1Timeout.ForeColor = _ConstantsSetup.ColorEnabled;
                utbStep1EndLevel.ForeColor = _ConstantsSetup.ColorEnabled;
                cboCtPosition.ForeColor = _ConstantsSetup.ColorEnabled;
                cboControlDirectTransition.ForeColor = _ConstantsSetup.ColorEnabled;
            }
            else
            {
                var enabledList4 = new[] { StarterType.ReverseStarter, StarterType.TwoStepStarter, StarterType.TwoSpeedStarter, StarterType.CustomStarter };
                var enabledList3 = new[] { StarterType.TwoStepStarter };
                var enabledList2 = new[] { StarterType.ReverseStarter, StarterType.TwoSpeedStarter, StarterType.CustomStarter };

                // Colors depend on the general starter type, so variants that map to the same
                // general type are colored alike.
                var value1 = value.Value.ToGeneralStarterType();

                // True only when the last received item has a non-empty timer list. In that case
                // the transition and step-one timeout fields are always shown disabled.
                bool colorLock = _lastConfigItem != null && _lastConfigItem.Count == 1 && _lastConfigItem[0].ListStarterTimer != null && _lastConfigItem[0].ListStarterTimer.Count > 0;

                // For example, TwoStepStarter without a timer list enables color1, color2 and
                // color3 but not color4. With a timer list, only color3 stays enabled.
                var color1 = !colorLock && enabledList4.Contains(value1) ? _ConstantsSetup.ColorEnabled : _ConstantsSetup.ColorDisabled;
                var color2 = !colorLock && enabledList3.Contains(value1) ? _ConstantsSetup.ColorEnabled : _ConstantsSetup.ColorDisabled;
                var color3 = enabledList3.Contains(value1) ? _ConstantsSetup.ColorEnabled : _ConstantsSetup.ColorDisabled;
                var color4 = enabledList2.Contains(value1) ? _ConstantsSetup.ColorEnabled : _ConstantsSetup.ColorDisabled;

                usTransitionTimeout.ForeColor = color1;
                usStep1Timeout.ForeColor = color2;
                usStep1EndLevel.ForeColor = color3;
                usCtPosition.ForeColor = color3;
                usControlDirectTransition.ForeColor = color4;
                utbTransitionTimeout.ForeColor = color1;
                utbStep1Timeout.ForeColor = color2;
                utbStep1EndLevel.ForeColor = color3;
                cboCtPosition.ForeColor = color3;
                cboControlDirectTransition.ForeColor = color4;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, and only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shared by GetString; the pattern is a character class repeated, so each run of dashes,
        /// newlines or whitespace becomes one match.
        /// </summary>
        private static System.Text.RegularExpressions.Regex _regex = new System.Text.RegularExpressions.Regex("[─\n\\s]+");
    }
}
