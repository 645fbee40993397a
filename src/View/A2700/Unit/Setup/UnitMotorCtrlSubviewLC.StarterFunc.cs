/*
 * Recolours the starter-related labels and inputs whenever the starter-function combo box
 * selection changes, so that only the timing fields relevant to the chosen starter type appear
 * enabled. The colours depend on the general starter type and on whether the shared
 * _lastConfigItem already carries a starter-timer list. The control's designer components are
 * released on dispose.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Unit.Setup
{
	public partial class UnitMotorCtrlSubviewLC: UserControl, IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>, IView<StuffUnitMotorControlSetup>
	{
		private void cboStarterFunc_SelectedIndexChanged(object sender, EventArgs e)
		{
			StarterType? enmStarterType = cboStarterFunc.SelectedValue as StarterType?;
			// A selected value that is not a StarterType, such as no selection, leaves every field
			// in the enabled colour.
			if (enmStarterType == null)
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
				StarterType enmGeneralStarterType = ((StarterType)enmStarterType).ToGeneralStarterType();
				StarterType[] arrRevListsStarterTimer = { StarterType.ReverseStarter, StarterType.TwoStepStarter, StarterType.TwoSpeedStarter, StarterType.CustomStarter };
				StarterType[] arrOnceListsStarterTimer = { StarterType.TwoStepStarter };
				StarterType[] arrSyncStarterTimer = { StarterType.ReverseStarter, StarterType.TwoSpeedStarter, StarterType.CustomStarter };
				// True only when exactly one config item is loaded and its ListStarterTimer is
				// non-empty; it then forces both timeout fields to the disabled colour whatever
				// the starter type.
				bool blnExistRange = (_lastConfigItem != null && _lastConfigItem.Count == 1 && _lastConfigItem[0].ListStarterTimer != null && _lastConfigItem[0].ListStarterTimer.Count > 0);
				// Example with no timer list: TwoStepStarter enables both the transition and
				// step-1 timeouts, while ReverseStarter enables only the transition timeout.
				Color clrRevListsStarterTimer = (blnExistRange || !arrRevListsStarterTimer.Contains(enmGeneralStarterType)) ? _ConstantsSetup.ColorDisabled : _ConstantsSetup.ColorEnabled;
				Color clrOnceListsStarterTimer = (blnExistRange || !arrOnceListsStarterTimer.Contains(enmGeneralStarterType)) ? _ConstantsSetup.ColorDisabled : _ConstantsSetup.ColorEnabled;
				// Step-1 end level and CT position share one colour, enabled only for
				// TwoStepStarter and unaffected by blnExistRange.
				Color clrStep1EndLevel = arrOnceListsStarterTimer.Contains(enmGeneralStarterType) ? _ConstantsSetup.ColorEnabled : _ConstantsSetup.ColorDisabled;
				Color clrSyncStarterTimer = arrSyncStarterTimer.Contains(enmGeneralStarterType) ? _ConstantsSetup.ColorEnabled : _ConstantsSetup.ColorDisabled;
				usTransitionTimeout.ForeColor = clrRevListsStarterTimer;
				usStep1Timeout.ForeColor = clrOnceListsStarterTimer;
				usStep1EndLevel.ForeColor = clrStep1EndLevel;
				usCtPosition.ForeColor = clrStep1EndLevel;
				usControlDirectTransition.ForeColor = clrSyncStarterTimer;
				utbTransitionTimeout.ForeColor = clrRevListsStarterTimer;
				utbStep1Timeout.ForeColor = clrOnceListsStarterTimer;
				utbStep1EndLevel.ForeColor = clrStep1EndLevel;
				cboCtPosition.ForeColor = clrStep1EndLevel;
				cboControlDirectTransition.ForeColor = clrSyncStarterTimer;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose call, not when disposing is
			// false.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
