/*
 * Switches a peak-measurement control between a full panel and a compact summary panel, and points
 * each summary board at either a maximum or a minimum value. Apply reads a measurement object,
 * sets the module ID, titles, temperature labels and wire format, then hands the object to _watch,
 * whose values the summary boards later bind to. AlterSummary seeds the voltage, frequency,
 * current and power toggles from one flag set and rebinds all four boards. The toggle clicks then
 * flip one flag each and rebind only that board. DoShrink swaps the panels according to
 * _shrinking, resizes the control and raises ShrinkingChanged.
 */
using System;
using System.Windows.Forms;
using System.Media;
using LanvoNix.View.Parsers;
using LanvoNix.Properties;
using LanvoNix.Presentation;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N.Measure.Peak;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public partial class MeasMainSubviewPeak2 : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff
    {
        #region Methods

        #region IMeasSubviewPeak

        public void Apply( StuffMeasPeak data, DaldadexType alias = DaldadexType.A3700N )
        {
            // The as-cast yields null for null input or for any other StuffMeasPeak type, and
            // ModuleID then falls back to ushort.MaxValue.
            var stuff = data as StuffMeasPeakMain;

            ModuleID = (null == stuff) ? ushort.MaxValue : stuff.ModuleID;

            var title = _ConstantsMeas.GetTitle( data, alias );

            // A blank title leaves both title strips with their previous text.
            if ( false == string.IsNullOrWhiteSpace( title ) )
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            if ( null != stuff )
            {
                // A raw unit value of 0 selects the Celsius label; any other value selects
                // Fahrenheit.
                var temperature = ( 0 == (ushort)stuff.TemperatureUnit ) ? "Temperature [°C]" : "Temperature [°F]";
                ulTemp_Max.Text = temperature;
                ulTemp_Min.Text = temperature;

                // A ratio of 1.0 or below counts as 3-wire, for example 1.0 gives true and 5.0
                // gives false.
                var is3Wire = ( stuff.CurrentRatio <= 1.0f );

                _watch.SetFormat( is3Wire );
            }

            // ApplyChanges runs even when stuff is null, whereas SetFormat above is skipped in
            // that case and keeps its earlier format.
            _watch.ApplyChanges( stuff );
        }

        #endregion

        #region IMeasStuff

        public void Assign( string ipAddr )
        {

        }

        #endregion

        public void AlterSummary( InnerSummaryType type )
        {
            // The Maximum flag drives all four max/min toggles, so after this call every board
            // shows the same side; for example Maximum|Phase gives L-N Max voltage and Max
            // frequency, current and power.
            _isVoltageLN = type.HasFlag( InnerSummaryType.Phase );
            _isVoltageMax = type.HasFlag( InnerSummaryType.Maximum );

            AlterBindingSummaryVoltage( _isVoltageLN, _isVoltageMax );

            _isFreqMax = type.HasFlag( InnerSummaryType.Maximum );
            AlterBindingSummaryFreq( _isFreqMax );

            _isMaxI = type.HasFlag( InnerSummaryType.Maximum );

            AlterBindingSummaryCurrent( _isMaxI );

            _isMaxP = type.HasFlag( InnerSummaryType.Maximum );

            AlterBindingSummaryPower( _isMaxP );
        }

        private void DoShrink()
        {
            // When shrinking, the summary panel fills the control; otherwise the main panel does.
            if ( true == _shrinking )
            {
                // The hidden panel is docked to the bottom so that only the visible panel takes
                // the Fill area.
                pMain.Visible = false;
                pMain.Dock    = DockStyle.Bottom;

                pSummary.Dock    = DockStyle.Fill;
                pSummary.Visible = true;

                // Height comes from the stored panel height plus the vertical padding, so the
                // shown panel fits inside the padding.
                Height = _hSummary + Padding.Vertical;
                Margin = new Padding( 0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock    = DockStyle.Bottom;


                pMain.Dock    = DockStyle.Fill;
                pMain.Visible = true;

                Height = _hMain + Padding.Vertical;
                Margin = new Padding( 0, 0, 0, 5 );
            }

            // The event fires after either branch, even if the layout did not change.
            if ( null != ShrinkingChanged)
                ShrinkingChanged( this, EventArgs.Empty );
        }

        private void AlterBindingSummaryVoltage( bool isVoltageLN, bool isVoltageMax )
        {
            XObject voltage = null;

            // Board colors are copied from the matching voltage title strip, so the summary
            // matches the Max or Min band of the full view.
            if ( true == isVoltageMax )
            {
                usAlterV2.Text = "Max";
                usSummaryVoltage.BackColor = usTitleVLL_Max.BandColor;
                usSummaryVoltage.ForeColor = usTitleVLL_Max.ForeColorTitle;

                // Both branches set the L-N/L-L label, so the phase toggle works the same on the
                // Max side and the Min side.
                usAlterV1.Text = isVoltageLN ? "L-N" : "L-L";

                voltage = ( true == isVoltageLN ) ? _watch.VLNAverage_Max : _watch.VLLAverage_Max;
            }
            else
            {
                usAlterV2.Text = "Min";
                usSummaryVoltage.BackColor = usTitleVLL_Min.BandColor;
                usSummaryVoltage.ForeColor = usTitleVLL_Min.ForeColorTitle;

                usAlterV1.Text = isVoltageLN ? "L-N" : "L-L";

                voltage = ( true == isVoltageLN ) ? _watch.VLNAverage_Min : _watch.VLLAverage_Min;
            }

            // A binding is added only when the selected _watch value is not null.
            if ( null != voltage )
                BizBinding.AddBindings<UserBoardAlter>( voltage, f => f.Text, usbVAverage, null );
        }

        private void AlterBindingSummaryFreq( bool isMaxFreq )
        {
            XObject freq = null;

            if ( true == isMaxFreq )
            {
                usAlterFreq.Text = "Max";
                // Frequency reuses the line-to-line voltage title colors; it has no title strip of
                // its own here.
                usSummaryFreq.BackColor = usTitleVLL_Max.BandColor;
                usSummaryFreq.ForeColor = usTitleVLL_Max.ForeColorTitle;

                freq = _watch.Frequency_Max;
            }
            else
            {
                usAlterFreq.Text = "Min";
                usSummaryFreq.BackColor = usTitleVLL_Min.BandColor;
                usSummaryFreq.ForeColor = usTitleVLL_Min.ForeColorTitle;

                freq = _watch.Frequency_Min;
            }

            if ( null != freq )
                BizBinding.AddBindings<UserBoardAlter>( freq, f => f.Text, usbFreq, null );
        }

        private void AlterBindingSummaryCurrent( bool isMaxI )
        {
            XObject current = null;

            if ( true == isMaxI )
            {
                usAlterI.Text = "Max";
                usSummaryCurrent.BackColor = usTitleCurrent_Max.BandColor;
                usSummaryCurrent.ForeColor = usTitleCurrent_Max.ForeColorTitle;

                current = _watch.IAverage_Max;
            }
            else
            {
                usAlterI.Text = "Min";
                usSummaryCurrent.BackColor = usTitleCurrent_Min.BandColor;
                usSummaryCurrent.ForeColor = usTitleCurrent_Min.ForeColorTitle;

                current = _watch.IAverage_Min;
            }

            if ( null != current )
                BizBinding.AddBindings<UserBoardAlter>( current, f => f.Text, usbIAverage, null );
        }

        private void AlterBindingSummaryPower( bool isMaxP )
        {
            XObject power = null;

            if ( true == isMaxP )
            {
                usAlterP.Text = "Max";
                // Power reuses the current title colors.
                usSummaryPower.BackColor = usTitleCurrent_Max.BandColor;
                usSummaryPower.ForeColor = usTitleCurrent_Max.ForeColorTitle;

                power = _watch.PTotalForSummary_Max;
            }
            else
            {
                usAlterP.Text = "Min";
                usSummaryPower.BackColor = usTitleCurrent_Min.BandColor;
                usSummaryPower.ForeColor = usTitleCurrent_Min.ForeColorTitle;

                power = _watch.PTotalForSummary_Min;
            }

            if ( null != power )
                BizBinding.AddBindings<UserBoardAlter>( power, f => f.Text, usbPTotal, null );
        }

        private void ubMaximize_Click( object sender, EventArgs e )
        {
            Shrinking = false;
        }

        private void ubMinimize_Click( object sender, EventArgs e )
        {
            Shrinking = true;
        }

        private void usTopMax_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            // Only a left double-click acts: on the full view's title it collapses to the summary,
            // and on the summary title (below) it expands again.
            if ( e.Button == MouseButtons.Left )
                Shrinking = true;
        }

        private void usTopMin_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            if ( e.Button == MouseButtons.Left )
                Shrinking = false;
        }

        #region Summary

        private void usAlterV1_Click( object sender, EventArgs e )
        { 
            // Only this flag flips; the Max/Min choice is kept and passed along, so the board
            // switches between L-N and L-L on the same side.
            _isVoltageLN = ! _isVoltageLN;
            AlterBindingSummaryVoltage( _isVoltageLN, _isVoltageMax );
        }

        private void usAlterV2_Click( object sender, EventArgs e )
        {
            _isVoltageMax = !_isVoltageMax;
            AlterBindingSummaryVoltage( _isVoltageLN, _isVoltageMax );
        }

        private void usAlterFreq_Click( object sender, EventArgs e )
        {
            // The frequency, current and power toggles each change one board only, so after a
            // click the boards can show different sides.
            _isFreqMax = ! _isFreqMax;
            AlterBindingSummaryFreq( _isFreqMax );
        }

        private void usAlterI_Click( object sender, EventArgs e )
        {
            _isMaxI = ! _isMaxI;
            AlterBindingSummaryCurrent( _isMaxI );
        }

        private void usAlterP_Click( object sender, EventArgs e )
        {
            _isMaxP = !_isMaxP;
            AlterBindingSummaryPower( _isMaxP );
        }
        #endregion

        /// <summary>
        /// Both close buttons only hide the control; it stays alive and keeps its bindings.
        /// </summary>
        private void ubClose_Click( object sender, EventArgs e )
        {
            Visible = false;
        }

        private void ubCloseAlter_Click( object sender, EventArgs e )
        {
            Visible = false;
        }

        protected override void Dispose( bool disposing )
        {
            // The designer container is disposed only on an explicit dispose, while base.Dispose
            // runs in both cases.
            if ( disposing && ( null != components ) )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        #endregion
    }
}
