/*
 * Fills a measurement panel from a polled data object and switches it between a full view and a
 * compact summary view. Apply sets the module id, title, temperature unit and energy unit
 * captions, then passes the data to the _watch object. The UI handlers set Shrinking or hide the
 * control, and DoShrink swaps the two panels according to _shrinking. The summary's average
 * voltage label is bound to either the L-N or the L-L average, following _isVoltageLN.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Measure
{
    public partial class MeasMainSubview : UserControl, IMeasSubview, IMeasStuff
    {
        public void Apply(StuffMeas data, DaldadexType alias = DaldadexType.A3700N)
        {
            StuffMeasMain sMeasMain = data as StuffMeasMain;
            // Data that is not a StuffMeasMain, including null, leaves ModuleID at
            // ushort.MaxValue.
            ModuleID = sMeasMain == null ? ushort.MaxValue : sMeasMain.ModuleID;

            string title = _ConstantsMeas.GetTitle(data, alias);
            // A blank title keeps whatever caption the two headers already show.
            if (!string.IsNullOrWhiteSpace(title))
                usTopMax.Text = usTopMin.Text = title;

            if (sMeasMain != null)
            {
                // Unit code 0 means Celsius; any other code shows Fahrenheit.
                ulTemp.Text = (ushort)sMeasMain.TemperatureUnit == 0 ? "Temperature [°C]" : "Temperature [°F]";

                UserLabelQuintuple[] peArry = { ulPERec, ulPEDel, ulPESum, ulPENet };
                AjustSign(peArry, (ushort)sMeasMain.EnergyUnit == 0 ? "[kWh]" : "[Wh]");

                UserLabelQuintuple[] qeArry = { ulQEQ1, ulQEQ2, ulQEQ3, ulQEQ4 };
                AjustSign(qeArry, (ushort)sMeasMain.EnergyUnit == 0 ? "[kVARh]" : "[VARh]");

                ulSE.Text = (ushort)sMeasMain.EnergyUnit == 0 ? "Energy [kVAh]" : "Energy [VAh]";

                // The flag passed to SetFormat is true when CurrentRatio is at most 1.0, so 1.0
                // gives true and 5.0 gives false.
                bool y = sMeasMain.CurrentRatio <= 1.0f;
                _watch.SetFormat(y);
            }

            _watch.ApplyChanges(sMeasMain);
        }

        public void Assign(string ipAddr) { }

        void AlterBindingSummaryVoltage(bool isVoltageLN)
        {
            usAlterV.Text = isVoltageLN ? "L-N" : "L-L";
            // When the chosen average is null, no new binding is added.
            XObject xObj = isVoltageLN ? _watch.VLNAverage : _watch.VLLAverage;
            if (xObj!=null)
                BizBinding.AddBindings(xObj, f => f.Text, usbVAverage, (IParseProvider)null);
        }

        void AjustSign(UserLabelQuintuple[] peArry, string targetStr)
        {
            foreach (UserLabelQuintuple peLbl in peArry)
            {
                // The label text must contain '[' followed by ']'. For "Energy [kWh]" the span is
                // "[kWh]", which becomes "Energy [Wh]".
                string temp = peLbl.Text.Substring(peLbl.Text.IndexOf('['), peLbl.Text.IndexOf(']') - peLbl.Text.IndexOf('[') + 1);
                peLbl.Text = peLbl.Text.Replace(temp, targetStr);
            }
        }

        void DoShrink()
        {
            // Each panel is hidden before it is re-docked and shown after, and the control's
            // height becomes the visible panel's stored height plus the vertical padding.
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                Height = _hSummary + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                Height = _hMain + Padding.Vertical;

                Margin = new Padding(0, 0, 0, 5);
            }

            // Listeners are notified only after the new layout and height are in place.
            if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
        }

        #region UI Event

        void ubMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }
        void ubMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }
        void ubClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        void ubCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        void usAlterV_Click(object sender, EventArgs e)
        {
            // Each click flips between L-N and L-L and rebinds the summary average to match.
            _isVoltageLN = !_isVoltageLN;
            AlterBindingSummaryVoltage(_isVoltageLN);
        }

        #endregion

        #region IMeasStuff Members

        public void AlterSummary(InnerSummaryType type)
        {
            // The Phase flag selects line-to-neutral voltage; without it, line-to-line is shown.
            _isVoltageLN = type.HasFlag(InnerSummaryType.Phase);
            AlterBindingSummaryVoltage(_isVoltageLN);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
