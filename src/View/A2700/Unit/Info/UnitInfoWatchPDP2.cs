/*
 * A watch over StuffUnitInfoPDP2 whose XObjects fall into groups with the suffixes P, D and P2,
 * plus two validity flags. The constructor marks ModuleTypeD and both flags as display-only and
 * not compared, then subscribes to the flags. Each change of IsValidPD switches the D group, and
 * each change of IsValidP2 switches the P2 group, between compared and display-only. The P group
 * is never switched here.
 */
namespace LanvoNix.View.A2700.Unit.Info
{
	using System.ComponentModel;
	using Modbus.A2700.Unit;

	public class UnitInfoWatchPDP2 : Watchable<StuffUnitInfoPDP2>
	{
		public XObject SubunitID { get; set; }
		public XObject OperationStateP { get; set; }
		public XObject LCMatchingStateP { get; set; }
		public XObject SerialNumberP { get; set; }
		public XObject ModuleTypeP { get; set; }
		public XObject RatingCurrentP { get; set; }
		public XObject MotorFlcP { get; set; }
		public XObject FirmwareVersionP { get; set; }
		public XObject BootloaderVersionP { get; set; }
		public XObject EepromMapVersionP { get; set; }
		public XObject PlcLogicVersionP { get; set; }
		public XObject MainBoardHwRevisionNumberP { get; set; }
		public XObject MainBoardPcbVersionP { get; set; }
		public XObject OperationStateD { get; set; }
		public XObject SerialNumberD { get; set; }
		public XObject ModuleTypeD { get; set; }
		public XObject ModuleTypeDComplex { get; set; }
		public XObject FirmwareVersionD { get; set; }
		public XObject BootloaderVersionD { get; set; }
		public XObject HwRevisionNumberD { get; set; }
		public XObject PcbVersionD { get; set; }
		public XObject OperationStateP2 { get; set; }
		public XObject SerialNumberP2 { get; set; }
		public XObject ModuleTypeP2 { get; set; }
		public XObject RatingCurrentP2 { get; set; }
		public XObject MotorFlcP2 { get; set; }
		public XObject FirmwareVersionP2 { get; set; }
		public XObject BootloaderVersionP2 { get; set; }
		public XObject EepromMapVersionP2 { get; set; }
		public XObject PlcLogicVersionP2 { get; set; }
		public XObject MainBoardHwRevisionNumberP2 { get; set; }
		public XObject MainBoardPcbVersionP2 { get; set; }
		public XObject IsValidPD { get; set; }
		public XObject IsValidP2 { get; set; }

		/// <summary>
		/// Relies on the base constructor having created these XObject instances, since they are
		/// dereferenced right after it.
		/// </summary>
		public UnitInfoWatchPDP2()
			: base()
		{
			// ModuleTypeD stays display-only permanently. The IsValidPD handler switches
			// ModuleTypeDComplex and leaves this one alone.
			this.ModuleTypeD.DisplayOnly = true;
			this.ModuleTypeD.ShowComparison = false;

			this.IsValidPD.DisplayOnly = true;
			this.IsValidPD.ShowComparison = false;
			this.IsValidPD.PropertyChanged += new PropertyChangedEventHandler(IsValidPD_PropertyChanged);

			this.IsValidP2.DisplayOnly = true;
			this.IsValidP2.ShowComparison = false;
			this.IsValidP2.PropertyChanged += new PropertyChangedEventHandler(IsValidP2_PropertyChanged);
		}

		public void IsValidPD_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The handler does nothing unless the sender is an XObject whose Parameter is a bool.
			// A null or non-bool value leaves the D group as it was.
			var xValidPD = sender as XObject;
			if (xValidPD == null) return;

			var validPD = xValidPD.Parameter as bool?;
			if (validPD == null) return;

			// DisplayOnly and ShowComparison are always set to opposite values. For example,
			// validPD false makes all seven D fields display-only and hides their comparison,
			// while true makes them compared.
			this.OperationStateD.DisplayOnly =
			this.SerialNumberD.DisplayOnly =
			this.ModuleTypeDComplex.DisplayOnly =
			this.FirmwareVersionD.DisplayOnly =
			this.BootloaderVersionD.DisplayOnly =
			this.HwRevisionNumberD.DisplayOnly =
			this.PcbVersionD.DisplayOnly = !(bool)validPD;
			this.OperationStateD.ShowComparison =
			this.SerialNumberD.ShowComparison =
			this.ModuleTypeDComplex.ShowComparison =
			this.FirmwareVersionD.ShowComparison =
			this.BootloaderVersionD.ShowComparison =
			this.HwRevisionNumberD.ShowComparison =
			this.PcbVersionD.ShowComparison = (bool)validPD;
		}

		public void IsValidP2_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var xValid = sender as XObject;
			if (xValid == null) return;

			var s = xValid.Parameter as bool?;
			if (s == null) return;

			// Same rule for the eleven P2 fields. For example, s true sets DisplayOnly false and
			// ShowComparison true on each of them.
			this.OperationStateP2.DisplayOnly =
			this.SerialNumberP2.DisplayOnly =
			this.ModuleTypeP2.DisplayOnly =
			this.RatingCurrentP2.DisplayOnly =
			this.MotorFlcP2.DisplayOnly =
			this.FirmwareVersionP2.DisplayOnly =
			this.BootloaderVersionP2.DisplayOnly =
			this.EepromMapVersionP2.DisplayOnly =
			this.PlcLogicVersionP2.DisplayOnly =
			this.MainBoardHwRevisionNumberP2.DisplayOnly =
			this.MainBoardPcbVersionP2.DisplayOnly = !(bool)s;
			this.OperationStateP2.ShowComparison =
			this.SerialNumberP2.ShowComparison =
			this.ModuleTypeP2.ShowComparison =
			this.RatingCurrentP2.ShowComparison =
			this.MotorFlcP2.ShowComparison =
			this.FirmwareVersionP2.ShowComparison =
			this.BootloaderVersionP2.ShowComparison =
			this.EepromMapVersionP2.ShowComparison =
			this.PlcLogicVersionP2.ShowComparison =
			this.MainBoardHwRevisionNumberP2.ShowComparison =
			this.MainBoardPcbVersionP2.ShowComparison = (bool)s;
		}
	}
}
