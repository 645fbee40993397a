/*
 * Shows the inverter super-capacitor readings for one unit: capacitance and operation time, each
 * as an initial and a latest value with a second line beneath it. OnLoad binds the display
 * controls to a private SupercapWatchUnit. Apply pushes new unit data into that source.
 * RenewTimezoneOffset swaps the time converter used by the source's date fields and makes them
 * re-convert. The close button disposes the whole card.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;

using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.Parsers;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Common.Measure
{
    [ToolboxItem(false)]
    public partial class SupercapSubviewUnitINV : UserControl
    {
        public ushort SubunitID { get; set; }

        /// <summary>
        /// Every binding below reads from this instance, and Apply and RenewTimezoneOffset both
        /// work on it, so replacing it after OnLoad would leave the controls bound to the old
        /// object.
        /// </summary>
        SupercapWatchUnit _viewSource = new SupercapWatchUnit();

        #region Constructor & Native
        public SupercapSubviewUnitINV()
        {
            InitializeComponent();
        }
        #endregion

        #region Behavior
        protected override void OnLoad(EventArgs e)
        {
            // bindKey fills a box's main text and bindSub fills its smaller second line, both from
            // a source member's Parameter. Each of the four boxes gets one of each: a reading and
            // its matching _Time member.
            var bindKey = new List<ExpressionPair<UserShapeMulti>>
            {
                new ExpressionPair<UserShapeMulti>(c => c.Text, i => i.Parameter),
            };
            var bindSub = new List<ExpressionPair<UserShapeMulti>>
            {
                new ExpressionPair<UserShapeMulti>(c => c.TextSub, i => i.Parameter),
            };

            BizBinding.AddBindings(usValueInitINV, _viewSource.ValueInitINV, bindKey);
            BizBinding.AddBindings(usValueLateINV, _viewSource.ValueLateINV, bindKey);
            BizBinding.AddBindings(usOperTimeInitINV, _viewSource.OperTimeInitINV, bindKey);
            BizBinding.AddBindings(usOperTimeLateINV, _viewSource.OperTimeLateINV, bindKey);

            BizBinding.AddBindings(usValueInitINV, _viewSource.ValueInitINV_Time, bindSub);
            BizBinding.AddBindings(usValueLateINV, _viewSource.ValueLateINV_Time, bindSub);
            BizBinding.AddBindings(usOperTimeInitINV, _viewSource.OperTimeInitINV_Time, bindSub);
            BizBinding.AddBindings(usOperTimeLateINV, _viewSource.OperTimeLateINV_Time, bindSub);

            {
                // With a SubunitID of 3 the header reads "Accura 2750 [3]".
                var format = new ProviderViaFormat("Accura 2750 [{0}]");

                BizBinding.AddBindingsAlter(usTop, _viewSource.SubunitID, c => c.Text, i => i.Parameter, format);
            }

            {
                var bind = new List<ExpressionPair<UserGroupLabel>>
                {
                    new ExpressionPair<UserGroupLabel>(c => c.Text, i => i.Parameter, true, true),
                };

                // <example>A2750INV Super Capacitor</example>
                Func<ModuleTypeINV, string> formatter = f => string.Format("A2750{0} Super Capacitor", f.ToDisplayString());

                BizBinding.AddBindings(usTitleSupercapINV, _viewSource.ModuleTypeINV, bind,
                    ProviderViaFormatter.FromFormatter(default(ModuleTypeINV), formatter));
            }

            // All bindings are registered before base.OnLoad raises the Load event.
            base.OnLoad(e);
        }

        public void Apply(StuffUnitSupercapData data)
        {
            // This public copy of SubunitID is set separately from the one inside _viewSource,
            // which is the one the header is bound to.
            this.SubunitID = data.SubunitID;

            _viewSource.ApplyChanges(data);
        }

        public void RenewTimezoneOffset(Modbus.A2700.Main.ITimeConverter timeConverter)
        {
            // Only public properties declared exactly as XObject are found here; a property typed
            // as a subclass fails the equality test and is skipped.
            var query1 = _viewSource.GetType().GetProperties().Where(f => f.PropertyType == typeof(XObject)).Select(f => f.GetValue(_viewSource, null)).OfType<XObject>();
            var query2 = query1.Where(f => (f.Converter as ProviderUint2Datetime) != null).ToList();
            // Several fields can share one converter, so each distinct converter receives the new
            // time converter once.
            var unique = query2.Select(f => f.Converter).OfType<ProviderUint2Datetime>().Distinct().ToList();
            foreach (var item in unique)
                item.TimeConverter = timeConverter;

            // The refresh runs only after every converter has been updated, so each field
            // re-converts using the new time converter.
            foreach (var item in query2)
                item.Refresh();
        }
        #endregion

        #region Controls Bahavior
        private void ubClose_Click(object sender, EventArgs e)
        {
            // Disposing a WinForms control also removes it from its parent container, so this card
            // disappears from view.
            this.Dispose();
        }
        #endregion
    }
}
