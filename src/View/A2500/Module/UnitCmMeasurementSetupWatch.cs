/*
 * Holds the editable measurement setup of one current-measurement module as XObject fields, each
 * paired with a parse provider held in its Converter. The constructor marks four identity fields
 * as display-only and assigns providers. It also subscribes to changes on rating current, module
 * type, CT ratio and operating mode. Those handlers feed UpdateAcCtRatio and UpdateLoadWiring,
 * which swap providers to blank fields that don't apply or rewrite limits, then call FitToRange on
 * the affected fields. The static providers are shared by every instance, while the three whose
 * limits get rewritten are created per instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;


using LanvoNix.View;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;





namespace LanvoNix.View.A2500.Module
{
	/// <summary>
	/// The XObject properties are dereferenced in the constructor without being assigned here, so
	/// they must already be non-null when its body runs.
	/// </summary>
	public class UnitCmMeasurementSetupWatch : WatchableSmart<StuffUnitCmMeasurementSetup>
	{
		/// <summary>
		/// Identity values of the module, shown without comparison; RatingCurrent and ModuleType
		/// also drive the limits and wiring of the fields below.
		/// </summary>
		public XObject IPAddress { get; set; }
		public XObject ModuleID { get; set; }
		public XObject ModuleType { get; set; }
		public XObject RatingCurrent { get; set; }


		/// <summary>
		/// DisplayName gives each setting's label, and several labels differ from the property
		/// name, so trace the code by the property name.
		/// </summary>
		[DisplayName( "Model" )] public XObject Model { get; set; }
		[DisplayName( "AC Load Direction" )] public XObject AcLoadDirection { get; set; }
		[DisplayName( "AC Min Measured Current" )] public XObject AcCurrentMinMeasure { get; set; }
		[DisplayName( "AC CT Ratio" )] public XObject AcCtRatio { get; set; }
		[DisplayName( "AC Rated Current" )] public XObject AcCurrentRated { get; set; }
		[DisplayName( "AC TDD Reference Selection" )] public XObject AcTddReference { get; set; }
		[DisplayName( "AC TDD Nominal Current" )] public XObject AcTddCurrentNominal { get; set; }
		[DisplayName( "AC Operating Method" )] public XObject AcLoadMode { get; set; }
		[DisplayName( "AC Phase Sequence" )] public XObject AcPhaseSequence { get; set; }
		[DisplayName( "AC Hole 1 Phase Selection" )] public XObject AcHole1Feeder { get; set; }
		[DisplayName( "AC Hole 2 Phase Selection" )] public XObject AcHole2Feeder { get; set; }
		[DisplayName( "AC Hole 3 Phase Selection" )] public XObject AcHole3Feeder { get; set; }
		[DisplayName( "AC Min Measured ZCT Current" )] public XObject AcZctMinMeasure { get; set; }
		[DisplayName( "AC ZCT Subtrend Type" )] public XObject AcZctSubtrendType { get; set; }

		[DisplayName( "DC Line Direction" )] public XObject DcLoadDirection { get; set; }
		[DisplayName( "DC Min Measured Current" )] public XObject DcCurrentMinMeasure { get; set; }
		[DisplayName( "DC Rating Current" )] public XObject DcCurrentRated { get; set; }
		[DisplayName( "DC Hole 1 Voltage Line Selection" )] public XObject DcHole1Feeder { get; set; }
		[DisplayName( "DC Hole 2 Voltage Line Selection" )] public XObject DcHole2Feeder { get; set; }
		[DisplayName( "DC Hole 3 Voltage Line Selection" )] public XObject DcHole3Feeder { get; set; }
		[DisplayName( "DC Capacitor Estimation" )] public XObject DcCapEstimation { get; set; }
		[DisplayName( "DC Voltage Change Threshold [%]" )] public XObject DcCapVThreshold { get; set; }
		[DisplayName( "DC Current Change Threshold [%]" )] public XObject DcCapIThreshold { get; set; }

		public UnitCmMeasurementSetupWatch()
		{
			IPAddress.DisplayOnly = true;
			ModuleID.DisplayOnly = true;
			ModuleType.DisplayOnly = true;
			RatingCurrent.DisplayOnly = true;

			IPAddress.ShowComparison = false;
			ModuleID.ShowComparison = false;
			ModuleType.ShowComparison = false;
			RatingCurrent.ShowComparison = false;

			// These come from the shared statics; AcCtRatio starts with ConvCtRatioAbove5A, the
			// same one the rating handler picks when the rating is 5 or missing.
			AcLoadDirection.Converter = ConvLoadDirection;
			AcCurrentMinMeasure.Converter = ConvMinMeasure;
			AcCtRatio.Converter = ConvCtRatioAbove5A;
			// New instances rather than shared ones, because UpdateAcCtRatio and the rating
			// handler rewrite their Ratio, ValueBase, Maximum and Default; a shared static here
			// would carry one watch's limits into every other watch.
			AcCurrentRated.Converter = new ProviderRatingCurrent();
			AcTddReference.Converter = ConvTddReference;
			AcTddCurrentNominal.Converter = new ProviderUshort( 1, 999 );
			AcLoadMode.Converter = ConvOperMode;
			AcPhaseSequence.Converter = ConvPhaseSeqAc;
			AcHole1Feeder.Converter = ConvFeederAc;
			AcHole2Feeder.Converter = ConvFeederAc;
			AcHole3Feeder.Converter = ConvFeederAc;
			AcZctMinMeasure.Converter = ConvZctMinMeasure;
			AcZctSubtrendType.Converter = ConvZctSubTrendAc;

			DcLoadDirection.Converter = ConvLoadDirection;
			DcCurrentMinMeasure.Converter = ConvMinMeasure;
			DcCurrentRated.Converter = new ProviderUshort( 1, 999 );
			DcHole1Feeder.Converter = ConvFeederDc;
			DcHole2Feeder.Converter = ConvFeederDc;
			DcHole3Feeder.Converter = ConvFeederDc;
			DcCapEstimation.Converter = ConvEnableState;
			DcCapVThreshold.Converter = ConvCapThr;
			DcCapIThreshold.Converter = ConvCapThr;

			// The handlers don't check e.PropertyName, so any change notification from these four
			// objects re-runs them.
			RatingCurrent.PropertyChanged += RatingCurrent_PropertyChanged;
			ModuleType.PropertyChanged += ModuleType_PropertyChanged;
			AcCtRatio.PropertyChanged += AcCtRatio_PropertyChanged;
			AcLoadMode.PropertyChanged += AcLoadMode_PropertyChanged;
		}
		void RatingCurrent_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// A missing or non-ushort rating counts as 5 and a missing ratio as 1. Example: rating
			// 100 selects ConvCtRatio5A, whose range is 1 to 1, so the ratio can only be 1; rating
			// 5 selects ConvCtRatioAbove5A with 1 to 9999.
			var rating = (RatingCurrent.Parameter as ushort?) ?? 5;
			var ratio = (AcCtRatio.Parameter as ushort?) ?? 1;

			AcCtRatio.Converter = ( rating > 5 ) ? ConvCtRatio5A : ConvCtRatioAbove5A;
			AcCtRatio.FitToRange( false );
			// The ratio is read again after FitToRange so UpdateAcCtRatio gets the value as it
			// stands after the provider swap, not the one read before it.
			ratio = (AcCtRatio.Parameter as ushort?) ?? 1;
			UpdateAcCtRatio( rating, ratio );

			if ( DcCurrentRated.Converter is ProviderUshort )
			{
				var p = ( ProviderUshort )DcCurrentRated.Converter;
				// The DC rating limit is 1.4 times the module rating, truncated by the cast;
				// rating 6 gives 8.4, so the maximum becomes 8.
				p.Maximum = ( ushort )( rating * 1.4f );
			}
		}
		void ModuleType_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			UpdateLoadWiring();
		}
		void AcCtRatio_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Same fallbacks as the rating handler, but the current CT ratio provider is kept.
			var rating = (RatingCurrent.Parameter as ushort?) ?? 5;
			var ratio = (AcCtRatio.Parameter as ushort?) ?? 1;
			UpdateAcCtRatio( rating, ratio );
		}
		void AcLoadMode_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			UpdateLoadWiring();
		}
		void UpdateLoadWiring()
		{
			// The enum is written out in full because inside this class the bare name ModuleType
			// means the property. A missing value is treated as CM3P.
			var type = ( ModuleType.Parameter as LanvoNix.Modbus.A2500.ModuleType? ) ?? LanvoNix.Modbus.A2500.ModuleType.CM3P;
			// CM1P keeps an AC feeder choice only for hole 1; operating mode, phase sequence and
			// the other holes are blanked with ConvNotUsed, which turns any value into empty text.
			if ( type == LanvoNix.Modbus.A2500.ModuleType.CM1P )
			{
				AcLoadMode.Converter = ConvNotUsed;

				DcHole2Feeder.Converter = ConvNotUsed;
				DcHole3Feeder.Converter = ConvNotUsed;

				AcPhaseSequence.Converter = ConvNotUsed;
				AcHole1Feeder.Converter = ConvFeederAc;
				AcHole2Feeder.Converter = ConvNotUsed;
				AcHole3Feeder.Converter = ConvNotUsed;
			}
			else if ( type == LanvoNix.Modbus.A2500.ModuleType.CM3P )
			{
				AcLoadMode.Converter = ConvOperMode;

				DcHole2Feeder.Converter = ConvFeederDc;
				DcHole3Feeder.Converter = ConvFeederDc;

				// A missing operating mode counts as ThreeFeeder. ThreePhase shows the phase
				// sequence and blanks all three hole feeders, and any other mode does the reverse.
				var operMode = ( AcLoadMode.Parameter as OperatingModeCm? ) ?? OperatingModeCm.ThreeFeeder;
				if ( operMode == OperatingModeCm.ThreePhase )
				{
					AcPhaseSequence.Converter = ConvPhaseSeqAc;
					AcHole1Feeder.Converter = ConvNotUsed;
					AcHole2Feeder.Converter = ConvNotUsed;
					AcHole3Feeder.Converter = ConvNotUsed;
				}
				else
				{
					AcPhaseSequence.Converter = ConvNotUsed;
					AcHole1Feeder.Converter = ConvFeederAc;
					AcHole2Feeder.Converter = ConvFeederAc;
					AcHole3Feeder.Converter = ConvFeederAc;
				}
			}
			else
			{
				// Any other module type blanks DC holes 2 and 3 and all AC wiring, but leaves
				// AcLoadMode and DcHole1Feeder with whatever provider they last had.
				DcHole2Feeder.Converter = ConvNotUsed;
				DcHole3Feeder.Converter = ConvNotUsed;

				AcPhaseSequence.Converter = ConvNotUsed;
				AcHole1Feeder.Converter = ConvNotUsed;
				AcHole2Feeder.Converter = ConvNotUsed;
				AcHole3Feeder.Converter = ConvNotUsed;
			}
		}
		/// <summary>
		/// Rewrites the limits of the two fields that depend on rating and CT ratio, then fits each
		/// value to its new range; a field whose converter is of another type is skipped.
		/// </summary>
		void UpdateAcCtRatio( ushort ratingCurr, ushort ratioCt )
		{
			if ( AcCurrentRated.Converter is ProviderRatingCurrent )
			{
				var ice = ( ProviderRatingCurrent )AcCurrentRated.Converter;
				ice.Ratio = ratioCt;
				ice.ValueBase = ratingCurr;
				AcCurrentRated.FitToRange( false );
			}
			if ( AcTddCurrentNominal.Converter is ProviderUshort )
			{
				var p = ( ProviderUshort )AcTddCurrentNominal.Converter;
				// With a rating above 5 the TDD nominal limit is the rating itself; otherwise it
				// is ratio times 5. Example: rating 5, ratio 40 gives maximum 200 and default 40;
				// rating 100 gives maximum 100 and default 20. Within the 1 to 9999 ratio range
				// the product reaches at most 49995, which fits a ushort.
				var max = ( ratingCurr > 5 ) ? ratingCurr : ( ushort )( ratioCt * 5 );
				p.Maximum = max;
				p.Default = ( ushort )( max * 0.2f );
				AcTddCurrentNominal.FitToRange( false );
			}
		}

		/// <summary>
		/// True only for the two shared providers that leave no choice: ConvCtRatio5A allows just 1
		/// and ConvNotUsed shows empty text. Any other provider, including the per-instance ones,
		/// gives false.
		/// </summary>
		public static bool IsFixedProvider( IParseProvider ipp )
		{
			if ( ConvCtRatio5A == ipp ) return true;
			if ( ConvNotUsed == ipp ) return true;
			return false;
		}

		/// <summary>
		/// Yields the 14 shared static providers; ConvRatedCurrent and the per-instance providers
		/// made in the constructor are not among them.
		/// </summary>
		public static IEnumerable<IParseProvider> GetProviders()
		{
			yield return ConvLoadDirection;
			yield return ConvTddReference;
			yield return ConvOperMode;
			yield return ConvPhaseSeqAc;
			yield return ConvFeederAc;
			yield return ConvZctSubTrendAc;
			yield return ConvFeederDc;
			yield return ConvEnableState;
			yield return ConvCapThr;
			yield return ConvMinMeasure;
			yield return ConvZctMinMeasure;
			yield return ConvCtRatio5A;
			yield return ConvCtRatioAbove5A;
			yield return ConvNotUsed;
		}

		#region shared provider
		// fixed values for below providers
		public static Provider<object, string> ConvNotUsed = new Provider<object, string>( f => String.Empty );

		/// <summary>
		/// One instance serves several fields: both DC thresholds share ConvCapThr, and AC and DC
		/// minimum current share ConvMinMeasure.
		/// </summary>
		public static ProviderUshortExponent ConvCapThr = new ProviderUshortExponent( 0, 500, 1, 100 );
		public static ProviderUshortExponent ConvMinMeasure = new ProviderUshortExponent( 0, 2000, 2, 10 );
		public static ProviderUshortExponent ConvZctMinMeasure = new ProviderUshortExponent( 0, 1000, 3, 10 );
		/// <summary>
		/// A range of 1 to 1, so a field using it has a single value; IsFixedProvider reports it as
		/// fixed.
		/// </summary>
		public static ProviderUshort ConvCtRatio5A = new ProviderUshort( 1, 1 );
		public static ProviderUshort ConvCtRatioAbove5A = new ProviderUshort( 1, 9999, 1 );
		public static ProviderRatingCurrent ConvRatedCurrent = new ProviderRatingCurrent();

		/// <summary>
		/// Enum providers for the selection fields; those given a lambda label each value with
		/// ToDisplayString, while the feeder and ZCT subtrend providers are built without one.
		/// </summary>
		public static ProviderEnum<LoadDirection> ConvLoadDirection = new ProviderEnum<LoadDirection>( f => f.ToDisplayString() );
		public static ProviderEnum<TddReference> ConvTddReference = new ProviderEnum<TddReference>( f => f.ToDisplayString() );
		public static ProviderEnum<OperatingModeCm> ConvOperMode = new ProviderEnum<OperatingModeCm>( f => f.ToDisplayString() );
		public static ProviderEnum<PhaseSequenceAc> ConvPhaseSeqAc = new ProviderEnum<PhaseSequenceAc>( f => f.ToDisplayString() );
		public static ProviderEnum<FeederTypeAc> ConvFeederAc = new ProviderEnum<FeederTypeAc>();
		public static ProviderEnum<FeederTypeDc> ConvFeederDc = new ProviderEnum<FeederTypeDc>();
		public static ProviderEnum<ZctSubTrendAc> ConvZctSubTrendAc = new ProviderEnum<ZctSubTrendAc>();

		public static ProviderEnum<EnableState> ConvEnableState = new ProviderEnum<EnableState>( f => f.ToDisplayString() );
		#endregion
	}
}
