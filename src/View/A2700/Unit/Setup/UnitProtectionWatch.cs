namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// Holds one XObject per setting of the unit protection setup record, grouped by protection
    /// function, with each group carrying some of fault and alarm function switches, thresholds,
    /// time delays and startup options. The commented prefixes (THR, OCR, POCR and so on) mark
    /// where each group starts, and the same prefix begins every property in that group.
    /// </summary>
    public class UnitProtectionWatch : Watchable<Modbus.A2700.Unit.StuffUnitProtectionSetup>
    {
        #region Sub-classes
        /// <summary>
        /// Identifies the sub-unit whose protection settings these values belong to; unlike the
        /// fields set in the constructor, it is left editable.
        /// </summary>
        public XObject SubunitID { get; set; }

        public XObject LoadType { get; set; }

        public XObject RatingCurrent { get; set; }

        public XObject MotorFlc { get; set; }

        /// <summary>
        /// Used only as a display heading: the constructor makes it read-only and turns off its
        /// comparison, so it never shows a changed-value mark.
        /// </summary>
        public XObject GroupText { get; set; }

        //THR
        public XObject ThrFaultFunction { get; set; }

        /// <summary>
        /// The THR group has an alarm threshold but no fault threshold. Its fault side is shaped
        /// instead by trip class, cooling mode, reset timeout, pause time and restart level, unlike
        /// the OCR, UBCR and JAM groups below.
        /// </summary>
        public XObject ThrAlarmFunction { get; set; }

        public XObject ThrAlarmThreshold { get; set; }

        public XObject ThrMotorTripClass { get; set; }

        public XObject ThrCoolingMode { get; set; }

        public XObject ThrFaultResetTimeout { get; set; }

        public XObject ThrPauseTime { get; set; }

        public XObject ThrRestartLevel { get; set; }

        public XObject ThrServiceFactor { get; set; }

        public XObject ThrCurrentUnbalanceFactor { get; set; }

        public XObject ThrInputCurrent { get; set; }

        //OCR
        public XObject OcrFaultFunction { get; set; }

        public XObject OcrAlarmFunction { get; set; }

        public XObject OcrFaultThreshold { get; set; }

        public XObject OcrFaultTimeDelay { get; set; }

        public XObject OcrAlarmThreshold { get; set; }

        public XObject OcrAlarmTimeDelay { get; set; }

        //POCR
        public XObject PocrFaultFunction { get; set; }

        public XObject PocrAlarmFunction { get; set; }

        public XObject PocrFaultThreshold { get; set; }

        public XObject PocrFaultTimeDelay { get; set; }

        public XObject PocrAlarmThreshold { get; set; }

        public XObject PocrStartupTimeDelay { get; set; }

        public XObject PocrCalculationMethod { get; set; }

        //PSR
        public XObject PsrFaultFunction { get; set; }

        public XObject PsrFaultThreshold { get; set; }

        public XObject PsrRunEnable { get; set; }

        public XObject PsrFaultTimeDelay { get; set; }

        //UBCR
        public XObject UbcrFaultFunction { get; set; }

        public XObject UbcrAlarmFunction { get; set; }

        public XObject UbcrFaultThreshold { get; set; }

        public XObject UbcrFaultTimeDelay { get; set; }

        public XObject UbcrAlarmThreshold { get; set; }

        public XObject UbcrAlarmTimeDelay { get; set; }

        public XObject UbcrStartupTimeDelay { get; set; }

        public XObject UbcrCalculationMethod { get; set; }

        //JAM
        public XObject JamFaultFunction { get; set; }

        public XObject JamAlarmFunction { get; set; }

        public XObject JamFaultThreshold { get; set; }

        public XObject JamFaultTimeDelay { get; set; }

        public XObject JamAlarmThreshold { get; set; }

        public XObject JamAlarmTimeDelay { get; set; }

        public XObject JamCalculationMethod { get; set; }

        //LSR
        public XObject LsrFaultFunction { get; set; }

        public XObject LsrAlarmFunction { get; set; }

        public XObject LsrThreshold { get; set; }

        public XObject LsrTimeDelay { get; set; }

        //GR - ZCT
        public XObject GrZctFaultFunction { get; set; }

        public XObject GrZctAlarmFunction { get; set; }

        public XObject GrZctFaultThreshold { get; set; }

        public XObject GrZctFaultTimeDelay { get; set; }

        public XObject GrZctAlarmThreshold { get; set; }

        public XObject GrZctAlarmTimeDelay { get; set; }

        public XObject GrZctStartupBlocking { get; set; }

        public XObject GrZctStartupTimeDelay { get; set; }

        //GR - CT
        public XObject GrCtFaultFunction { get; set; }

        public XObject GrCtAlarmFunction { get; set; }

        public XObject GrCtFaultThreshold { get; set; }

        public XObject GrCtFaultTimeDelay { get; set; }

        public XObject GrCtAlarmThreshold { get; set; }

        public XObject GrCtAlarmTimeDelay { get; set; }

        public XObject GrCtStartupBlocking { get; set; }

        public XObject GrCtStartupTimeDelay { get; set; }

        //UCR
        public XObject UcrFaultFunction { get; set; }

        public XObject UcrAlarmFunction { get; set; }

        public XObject UcrFaultThreshold { get; set; }

        public XObject UcrFaultTimeDelay { get; set; }

        public XObject UcrAlarmThreshold { get; set; }

        public XObject UcrAlarmTimeDelay { get; set; }

        //MCS
        public XObject McsFaultFunction { get; set; }

        public XObject McsFaultThreshold { get; set; }

        public XObject McsFaultTimeDelay { get; set; }

        //IOCR
        public XObject IocrFaultFunction { get; set; }

        public XObject IocrFaultThreshold { get; set; }

        public XObject IocrFaultTimeDelay { get; set; }

        #endregion Sub-classes

        #region Constructors

        /// <summary>
        /// The properties are auto-properties with no initializer in this class, so these
        /// assignments only work if the base class constructor, which runs first, has already
        /// filled them. Otherwise the first line would throw a NullReferenceException.
        /// </summary>
        public UnitProtectionWatch()
        {
            // Rating current and load type are shown but cannot be edited. Their comparison
            // display stays at whatever default they have, because only GroupText and the two LSR
            // values switch it off.
            RatingCurrent.DisplayOnly = true;
            LoadType.DisplayOnly = true;
            GroupText.DisplayOnly = true; GroupText.ShowComparison = false;

            // In the LSR group only threshold and time delay are locked and excluded from
            // comparison; LsrFaultFunction and LsrAlarmFunction stay editable like the other
            // groups' switches.
            LsrThreshold.DisplayOnly = true; LsrThreshold.ShowComparison = false;
            LsrTimeDelay.DisplayOnly = true; LsrTimeDelay.ShowComparison = false;
        }
        #endregion
    }
}
