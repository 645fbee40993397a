/*
 * Holds the default settings for a panel event option: a wiring mode, plus inherited timezone and
 * summer-time fields that the constructor fills in.
 */
namespace LanvoNix.View.A2700.Common.Measure
{
    using System;
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2700.Main;

    public sealed class PanelEventOptionData : StuffMainTimezoneSetup
    {
        #region Public 프로퍼티

        /// <summary>
        ///   WiringMode 가져오기 / 설정하기
        /// </summary>
        public WiringMode WiringMode { get; set; }

        #endregion

        #region 생성자

        /// <summary>
        ///   PanelEventOptionData의 새 인스턴스를 초기화합니다.
        /// </summary>
        public PanelEventOptionData()
        {
            this.WiringMode = WiringMode.Wiring_3P4W;

            // Uses the local zone's base offset in minutes, which leaves out daylight saving; for
            // example, UTC+09:00 gives 540, and the cast to short keeps that value.
            this.TimezoneOffset = (short)TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes;
            this.SummerTimeEnable = EnableState.Disable;
            this.StartMonth = SummerTimeMonth.March;
            this.StartWeek = SummerTimeWeek.Second;
            this.StartDayOfWeek = SummerTimeDayOfWeek.Sunday;
            // The switch time is stored as minutes into the day: 2 * 60 is 120, which is 02:00.
            this.StartMinuteOfDay = 2 * 60;
            this.EndMonth = SummerTimeMonth.November;
            this.EndWeek = SummerTimeWeek.First;
            this.EndDayOfWeek = SummerTimeDayOfWeek.Sunday;
            this.EndMinuteOfDay = 2 * 60;
            this.TimeOffset = 60;
        }

        #endregion
    }
}
