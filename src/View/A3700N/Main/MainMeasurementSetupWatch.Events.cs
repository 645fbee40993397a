/*
 * Keeps the current-reference upper limit tied to the CT ratio. The maximum becomes rated current
 * times primary over secondary, raised to the minimum if it falls below it.
 */
using System;
using System.ComponentModel;
using LanvoNix.View.Parsers;

using LanvoNix.View;

namespace LanvoNix.View.A3700N.Main
{
    public partial class MainMeasurementSetupWatch : WatchableSmart<LanvoNix.Modbus.A3700N.Main.StuffMainMeasurementSetup>
    {
        public MainMeasurementSetupWatch()
        {
            RatedCurrent.DisplayOnly = true;
        }

        private void CtRatio_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            // If either side of the ratio is unset, the handler returns early and the existing
            // limit stays unchanged.
            if ( CurrentPrimary.Parameter == null || CurrentPrimary.Parameter == DBNull.Value ) return;
            if ( CurrentSecondary.Parameter == null || CurrentSecondary.Parameter == DBNull.Value ) return;

            // A value that is not of the exact boxed type falls back to 1, 1 or 5. With rated 5,
            // primary 1000 and secondary 5, the maximum is 5 * 1000 / 5 = 1000. The division is
            // integer, so 5 * 7 / 2 gives 17.
            UInt32 primaryAmps = CurrentPrimary.Parameter as UInt32? ?? 1;
            UInt16 secondaryAmps = CurrentSecondary.Parameter as UInt16? ?? 1;
            UInt16 ratedCurrent = RatedCurrent.Parameter as UInt16? ?? 5;

            if ( this.CurrentReference.Converter is ProviderUint ) {
                ProviderUint converter = (ProviderUint)this.CurrentReference.Converter;
                converter.Maximum = ( ratedCurrent * primaryAmps ) / secondaryAmps;
                if ( converter.Maximum < converter.Minimum ) converter.Maximum = converter.Minimum;
                this.CurrentReference.FitToRange( false );
            }
        }
    }
}
