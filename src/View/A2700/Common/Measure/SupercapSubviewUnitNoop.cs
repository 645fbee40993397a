/*
 * Placeholder card for a unit whose super-capacitor data is not supported: it shows only a header
 * with the unit number and a "Not Supported" note, plus a close button. Apply still passes data to
 * a SupercapWatchUnit, but only its SubunitID is bound to anything.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.Parsers;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Common.Measure
{
    [ToolboxItem(false)]
    public partial class SupercapSubviewUnitNoop : UserControl
    {
        public ushort SubunitID { get; set; }

        SupercapWatchUnit _viewSource = new SupercapWatchUnit();

        #region Constructor & Native
        public SupercapSubviewUnitNoop()
        {
            InitializeComponent();
        }
        #endregion

        #region Behavior
        protected override void OnLoad(EventArgs e)
        {
            {
                // With a SubunitID of 3 the header reads "Accura 2750 [3] ― Not Supported".
                var format = new ProviderViaFormat("Accura 2750 [{0}] ― Not Supported");

                BizBinding.AddBindingsAlter(usTop, _viewSource.SubunitID, c => c.Text, i => i.Parameter, format);
            }

            base.OnLoad(e);
        }

        public void Apply(StuffUnitSupercapData data)
        {
            this.SubunitID = data.SubunitID;

            _viewSource.ApplyChanges(data);
        }
        #endregion

        #region Controls Bahavior
        private void ubClose_Click(object sender, EventArgs e)
        {
            // Disposing the control also removes it from its parent container.
            this.Dispose();
        }
        #endregion
    }
}
