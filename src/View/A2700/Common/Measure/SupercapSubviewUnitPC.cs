/*
 * Shows one supercapacitor subunit's initial and latest capacitance and operation time, each with
 * a timestamp. OnLoad binds the display controls to a SupercapWatchUnit view source, and Apply
 * pushes each new data record into that source for the bindings to show. RenewTimezoneOffset swaps
 * the time converter on the source's datetime values and refreshes them. The close button disposes
 * the control.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Common.Measure
{
    [ToolboxItem(false)]
    public partial class SupercapSubviewUnitPC : UserControl
    {
        public ushort SubunitID { get; set; }
        /// <summary>
        /// One view source is created with the control, so the bindings made in OnLoad and the data
        /// given to Apply work on the same instance.
        /// </summary>
        SupercapWatchUnit _viewSource = new SupercapWatchUnit();

        public SupercapSubviewUnitPC()
        {
            InitializeComponent();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // Binds a control's Text to the bound item's Parameter; the pair below does the same
            // for TextSub.
            var unitShapeMultiTextPair = new List<ExpressionPair<Presentation.UserShapeMulti>>
            {
                new ExpressionPair<Presentation.UserShapeMulti>(c => c.Text, c => c.Parameter, true, false)
            };


            var unitShapeMultiTexSubtPair = new List<ExpressionPair<Presentation.UserShapeMulti>>
            {
                new ExpressionPair<Presentation.UserShapeMulti>(c => c.TextSub, c => c.Parameter, true, false)
            };

            // 変化点情報
            BizBinding.AddBindings(usValueInitP, _viewSource.ValueInitP, unitShapeMultiTextPair, null, false, null, -1);
            BizBinding.AddBindings(usValueLateP, _viewSource.ValueLateP, unitShapeMultiTextPair, null, false, null, -1);
            BizBinding.AddBindings(usOperTimeInitP, _viewSource.OperTimeInitP, unitShapeMultiTextPair, null, false, null, -1);
            BizBinding.AddBindings(usOperTimeLateP, _viewSource.OperTimeLateP, unitShapeMultiTextPair, null, false, null, -1);

            // 時間
            BizBinding.AddBindings(usValueInitP, _viewSource.ValueInitP_Time, unitShapeMultiTexSubtPair, null, false, null, -1);
            BizBinding.AddBindings(usValueLateP, _viewSource.ValueLateP_Time, unitShapeMultiTexSubtPair, null, false, null, -1);
            BizBinding.AddBindings(usOperTimeInitP, _viewSource.OperTimeInitP_Time, unitShapeMultiTexSubtPair, null, false, null, -1);
            BizBinding.AddBindings(usOperTimeLateP, _viewSource.OperTimeLateP_Time, unitShapeMultiTexSubtPair, null, false, null, -1);
            
            // Unit番号
            BizBinding.AddBindingsAlter(usTop, _viewSource.SubunitID, c => c.Text, i => i.Parameter, 
                new ProviderViaFormat("Accura 2750 [{0}]", null), false, null, -1, false);

            // モジュールタイプ
            var unitGroupLabelTextPair = new List<ExpressionPair<Presentation.UserGroupLabel>>
            {
                new ExpressionPair<Presentation.UserGroupLabel>(c => c.Text, c => c.Parameter, true, true)
            };

            // The module type's display string is put into "A2750{0} Super Capacitor" for the
            // group title.
            BizBinding.AddBindings(usTitleSupercapPC, _viewSource.ModuleTypeP, unitGroupLabelTextPair, 
                ProviderViaFormatter.FromFormatter<ModuleTypeP, string>(ModuleTypeP.A2750PC, 
                    f => string.Format("A2750{0} Super Capacitor", f.ToDisplayString())), false, null, -1);

            base.OnLoad(e);
        }

        /// <summary>
        /// データを適用します
        /// </summary>
        /// <param name="data"></param>
        public void Apply(StuffUnitSupercapData data)
        {
            // The header is bound to _viewSource.SubunitID, not to this property.
            SubunitID = data.SubunitID;          
            _viewSource.ApplyChanges(data);
        }

        /// <summary>
        /// 時間クラスとタイムゾーンオフセットの解釈を再適用します。
        /// </summary>
        /// <param name="timeConverter"></param>
        public void RenewTimezoneOffset(Modbus.A2700.Main.ITimeConverter timeConverter)
        {
            // Reflection picks each XObject property of the view source whose converter is a
            // ProviderUint2Datetime.
            var timeConverters = _viewSource.GetType().GetProperties()
                .Where(f => f.PropertyType == typeof(XObject))
                .Select(f => f.GetValue(_viewSource, null)).OfType<XObject>()
                .Where(f => f.Converter is ProviderUint2Datetime).ToList();
            
            // Distinct sets a shared provider only once, and every provider gets the new converter
            // before any value refreshes, so each refresh uses the new offset.
            var providers = timeConverters.Select(f => f.Converter).OfType<ProviderUint2Datetime>().Distinct().ToList();        
            foreach (var item in providers) item.TimeConverter = timeConverter;
            foreach (var item in timeConverters) item.Refresh();
        }

        private void ubClose_Click(object sender, System.EventArgs e) => this.Dispose();
    }
}
