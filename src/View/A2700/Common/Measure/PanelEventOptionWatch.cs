namespace LanvoNix.View.A2700.Common.Measure
{

    /// <summary>
    /// Holds one XObject per PanelEventOptionData field, each with the same name as the data member
    /// it mirrors.
    /// </summary>
    public class PanelEventOptionWatch : Watchable<PanelEventOptionData>
    {
        #region Public 프로퍼티

        /// <summary>
        /// Mirrors the time zone offset, which the data side keeps in minutes.
        /// </summary>
        public XObject TimezoneOffset { get; set; }

        /// <summary>
        ///   SummerTimeEnable 가져오기 / 설정하기
        /// </summary>
        public XObject SummerTimeEnable { get; set; }

        /// <summary>
        ///   StartMonth 가져오기 / 설정하기
        /// </summary>
        public XObject StartMonth { get; set; }

        /// <summary>
        ///   StartWeek 가져오기 / 설정하기
        /// </summary>
        public XObject StartWeek { get; set; }

        /// <summary>
        ///   StartDayOfWeek 가져오기 / 설정하기
        /// </summary>
        public XObject StartDayOfWeek { get; set; }

        /// <summary>
        ///   StartTime 가져오기 / 설정하기
        /// </summary>
        public XObject StartMinuteOfDay { get; set; }

        /// <summary>
        ///   EndMonth 가져오기 / 설정하기
        /// </summary>
        public XObject EndMonth { get; set; }

        /// <summary>
        ///   EndWeek 가져오기 / 설정하기
        /// </summary>
        public XObject EndWeek { get; set; }

        /// <summary>
        ///   EndDayOfWeek 가져오기 / 설정하기
        /// </summary>
        public XObject EndDayOfWeek { get; set; }

        /// <summary>
        ///   EndTime 가져오기 / 설정하기
        /// </summary>
        public XObject EndMinuteOfDay { get; set; }

        /// <summary>
        ///   TimeOffset 가져오기 / 설정하기
        /// </summary>
        public XObject TimeOffset { get; set; }

        /// <summary>
        /// Mirrors WiringMode. PanelEventOptionData declares this member itself; the other watched
        /// members are inherited from StuffMainTimezoneSetup.
        /// </summary>
        public XObject WiringMode { get; set; }

        #endregion
    }
}
