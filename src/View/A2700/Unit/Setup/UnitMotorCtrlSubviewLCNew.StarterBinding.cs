/*
 * Binds the motor-control setup subview's controls to its view source and loads incoming setup
 * records into it. InitializeBinding_MotorControlMode colours eight mode indicators from the one
 * MotorControlMode parameter. InitializeBinding_UserStarterVariables ties ten title and value
 * pairs to Variable_0 through Variable_9 and enables or greys each pair by what its parameter
 * holds. Apply merges the records into _viewSource, rebuilds the _starterFunc entries behind
 * cboStarterFunc, refreshes the variables, and then binds the combo again; in both of its branches
 * it clears the combo's bindings before it replaces the DataSource.
 */
using System.Linq;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitMotorCtrlSubviewLCNew : System.Windows.Forms.UserControl, IView<LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup, UnitMotorCtrlWatch>, IView<LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup>
    {
        /// <summary>
        /// Gives each of the eight indicators two bindings to MotorControlMode, one for
        /// BackColorAlternative and one for ForeColor. Each binding passes the parameter, a pair of
        /// colours and the one mode that indicator stands for to FormatMotorControlMode. Each of
        /// the four modes is therefore shared by one Mcc indicator and one Lop indicator.
        /// </summary>
        private void InitializeBinding_MotorControlMode()
        {
            // cBas is the second colour of every background pair, for local and remote indicators
            // alike.
            var cBas = System.Drawing.Color.FromArgb(197, 210, 229);
            // The local and remote highlight colours are each made by HSVColorEx.BlendWith from
            // two colours with an amount of 20.
            var cLoc = LanvoNix.Presentation.HSVColorEx.BlendWith(System.Drawing.Color.FromArgb(203, 228, 197), System.Drawing.Color.FromArgb( 41, 206,   0), 20);
            var cRem = LanvoNix.Presentation.HSVColorEx.BlendWith(System.Drawing.Color.FromArgb(229, 184, 107), System.Drawing.Color.FromArgb(255, 140,  16), 20);

            // cDis and cEna form the foreground pair, passed as (cEna, cDis), in the same order as
            // the background pairs (highlight, cBas).
            var cDis = System.Drawing.Color.FromArgb( 98, 107, 122);
            var cEna = System.Drawing.Color.FromArgb( 34,  41,  59);

            // Mcc row: indicators 1 to 4 map to the four modes in order, with 1 and 2 in the local
            // colour and 3 and 4 in the remote one.
            BizBinding.AddBinding2(this.usMcc1Local          , this._viewSource.MotorControlMode, c => c.BackColorAlternative, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cLoc, cBas, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccLocLopLoc)));
            BizBinding.AddBinding2(this.usMcc2Local          , this._viewSource.MotorControlMode, c => c.BackColorAlternative, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cLoc, cBas, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccLocLopRem)));
            BizBinding.AddBinding2(this.usMcc3Remote         , this._viewSource.MotorControlMode, c => c.BackColorAlternative, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cRem, cBas, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccRemLopLoc)));
            BizBinding.AddBinding2(this.usMcc4Remote         , this._viewSource.MotorControlMode, c => c.BackColorAlternative, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cRem, cBas, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccRemLopRem)));
            // Lop row: the same four modes in the same order, but the colour follows the Lop side,
            // with 1 and 3 local and 2 and 4 remote. For example, MccLocLopRem colours usMcc2Local
            // with cLoc and usLop2Remote with cRem.
            BizBinding.AddBinding2(this.usLop1Local          , this._viewSource.MotorControlMode, c => c.BackColorAlternative, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cLoc, cBas, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccLocLopLoc)));
            BizBinding.AddBinding2(this.usLop2Remote         , this._viewSource.MotorControlMode, c => c.BackColorAlternative, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cRem, cBas, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccLocLopRem)));
            BizBinding.AddBinding2(this.usLop3Local          , this._viewSource.MotorControlMode, c => c.BackColorAlternative, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cLoc, cBas, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccRemLopLoc)));
            BizBinding.AddBinding2(this.usLop4Remote         , this._viewSource.MotorControlMode, c => c.BackColorAlternative, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cRem, cBas, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccRemLopRem)));
            
            // The foreground bindings use the same mode per indicator, with cEna and cDis on every
            // indicator whatever its side.
            BizBinding.AddBinding2(this.usMcc1Local          , this._viewSource.MotorControlMode, c => c.ForeColor, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cEna, cDis, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccLocLopLoc)));
            BizBinding.AddBinding2(this.usMcc2Local          , this._viewSource.MotorControlMode, c => c.ForeColor, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cEna, cDis, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccLocLopRem)));
            BizBinding.AddBinding2(this.usMcc3Remote         , this._viewSource.MotorControlMode, c => c.ForeColor, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cEna, cDis, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccRemLopLoc)));
            BizBinding.AddBinding2(this.usMcc4Remote         , this._viewSource.MotorControlMode, c => c.ForeColor, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cEna, cDis, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccRemLopRem)));
            BizBinding.AddBinding2(this.usLop1Local          , this._viewSource.MotorControlMode, c => c.ForeColor, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cEna, cDis, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccLocLopLoc)));
            BizBinding.AddBinding2(this.usLop2Remote         , this._viewSource.MotorControlMode, c => c.ForeColor, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cEna, cDis, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccLocLopRem)));
            BizBinding.AddBinding2(this.usLop3Local          , this._viewSource.MotorControlMode, c => c.ForeColor, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cEna, cDis, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccRemLopLoc)));
            BizBinding.AddBinding2(this.usLop4Remote         , this._viewSource.MotorControlMode, c => c.ForeColor, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, (object e) => FormatMotorControlMode(e, cEna, cDis, LanvoNix.Modbus.A2700.Unit.MotorControlMode.MccRemLopRem)));
        }

        /// <summary>
        /// Binds ten variable rows, each a title shape and a value text box, to Variable_0 through
        /// Variable_9. Every row gets the same expression lists and the same two providers.
        /// </summary>
        private void InitializeBinding_UserStarterVariables()
        {
            // The title's BorderColorAlternative follows the parameter object's BackColor, with
            // both flags off.
            var exps = new System.Collections.Generic.List<ExpressionPair<LanvoNix.Presentation.UserShapeMulti>> {
                new ExpressionPair<LanvoNix.Presentation.UserShapeMulti>(c => c.BorderColorAlternative, i => i.BackColor, false, false),
            };

            // The value box binds Text to Parameter with both flags set, unlike its colour pair,
            // and its BackColor follows the object's BackColor.
            var expv = new System.Collections.Generic.List<ExpressionPair<LanvoNix.Presentation.UserTextBox>> {
                new ExpressionPair<LanvoNix.Presentation.UserTextBox>(c => c.Text, i => i.Parameter, true , true ),
                new ExpressionPair<LanvoNix.Presentation.UserTextBox>(c => c.BackColor, i => i.BackColor, false, false),
            };

            // Each anonymous entry groups one row's title shape, value box and parameter object,
            // so the loop below handles all ten rows the same way.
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
            // Same DBNull parse as ftno. The format returns _ConstantsSetup.ColorEnabled for a
            // ushort parameter and ColorDisabled otherwise.
            var fcol = new LanvoNix.View.Parsers.ProviderViaMethod(e => System.DBNull.Value, e => e is ushort ? _ConstantsSetup.ColorEnabled : _ConstantsSetup.ColorDisabled);

            foreach (var fwd in fwds) {
                // The title row uses the shared exps with no parser, passes true, and passes the
                // current text of usTitleVariable as the last argument.
                BizBinding.AddBindings(fwd.Title, fwd.XObject, exps, null, true , this.usTitleVariable.Text);
                // The value box is parsed and formatted through ProviderUshortExponent with
                // exponent 1, and false is passed where the title passes true.
                BizBinding.AddBindings(fwd.Value, fwd.XObject, expv, new LanvoNix.View.Parsers.ProviderUshortExponent(1), false);

                // Both the title and the value get their Enabled state from ftno, so a row with no
                // ushort parameter is disabled as a unit.
                BizBinding.AddBinding2(fwd.Title, fwd.XObject, c => c.Enabled, i => i.Parameter, ftno);
                BizBinding.AddBinding2(fwd.Value, fwd.XObject, c => c.Enabled, i => i.Parameter, ftno);

                // The title takes the colour on both ForeColor and ForeColorSub, while the value
                // box takes it only on ForeColor.
                BizBinding.AddBinding2(fwd.Title, fwd.XObject, c => c.ForeColor   , i => i.Parameter, fcol);
                BizBinding.AddBinding2(fwd.Title, fwd.XObject, c => c.ForeColorSub, i => i.Parameter, fcol);
                BizBinding.AddBinding2(fwd.Value, fwd.XObject, c => c.ForeColor   , i => i.Parameter, fcol);
            }
        }

        /// <summary>
        /// Handles three cases. Null or empty data resets everything. A single record fills the
        /// starter choices and the variables from that record. Several records merge into the view
        /// source but show no starter choices and no variables. In every case the combo is bound
        /// again at the end.
        /// </summary>
        public void Apply(System.Collections.Generic.List<LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup> data)
        {
            // A null list and an empty list take the same reset path.
            if (data == null || data.Count <= 0) {
                // The combo's bindings are removed before its DataSource is replaced, and they are
                // added again only at the end of Apply.
                this.cboStarterFunc.DataBindings.Clear();
                this._viewSource.ResetChanges();
                // _lastConfigItem becomes a new empty list, not null.
                this._lastConfigItem = new System.Collections.Generic.List<LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup>();
                this._starterFunc.Clear();

                // The DataSource is still set, here from the now-empty _starterFunc, so the combo
                // lists no items. Each entry is projected to Display = name and Value = key.
                this.cboStarterFunc.DataSource = this._starterFunc.Select(f => new { Display = f.Value, Value = f.Key }).ToList();
                this.UpdateVariable(null);
            } else {
                this.cboStarterFunc.DataBindings.Clear();
                // _lastConfigItem then holds the caller's own list object.
                this._viewSource.MergeChanges(data);

                this._lastConfigItem = data;

                // SubunitID and the starter choices are taken only when exactly one record is
                // given.
                if (data.Count == 1) {
                    this.SubunitID = data[0].SubunitID;

                    var stft = data[0].ListStarterFunc;

                    // When the record brings no list of its own, the choices come from every
                    // StarterType value mapped through ToGeneralStarterType. Distinct stops a
                    // general type that several values map to from reaching Add twice, and OrderBy
                    // sorts the keys.
                    if (stft == null || stft.Count <= 0) {
                        this._starterFunc.Clear();
                        System.Enum.GetValues(typeof(LanvoNix.Modbus.A2700.Unit.StarterType)).OfType<LanvoNix.Modbus.A2700.Unit.StarterType>().Select(f => LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetupEx.ToGeneralStarterType(f)).Distinct().OrderBy(f => f).ToList().ForEach(i => this._starterFunc.Add(i, LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetupEx.ToDisplayString(i)));
                    } else {
                        this._starterFunc.Clear();
                        // The record's own list is used as given, in its order, with each
                        // StarterName as the display text.
                        stft.ForEach(i => this._starterFunc.Add(i.StarterType, i.StarterName));
                    }

                    this.cboStarterFunc.DataSource = this._starterFunc.Select(f => new { Display = f.Value, Value = f.Key }).ToList();
                    this.UpdateVariable(data[0]);
                } else {
                    // When several records are given, no starter choices are offered and the
                    // variables are refreshed with null.
                    this._starterFunc.Clear();

                    this.cboStarterFunc.DataSource = this._starterFunc.Select(f => new { Display = f.Value, Value = f.Key }).ToList();
                    this.UpdateVariable(null);
                }
            }

            // SelectedValue binds to Parameter with the flags (true, false), and the combo's
            // BackColor follows the object's BackColor.
            var exps = new System.Collections.Generic.List<ExpressionPair<System.Windows.Forms.ComboBox>> {
                new ExpressionPair<System.Windows.Forms.ComboBox>(c => c.SelectedValue, i => i.Parameter, true , false),
                new ExpressionPair<System.Windows.Forms.ComboBox>(c => c.BackColor   , i => i.BackColor, false, false),
            };

            // This binding is added after the new DataSource is in place, so SelectedValue is
            // bound against the rebuilt items.
            BizBinding.AddBindings(this.cboStarterFunc, this._viewSource.StarterFunc, exps);
        }
    }
}
