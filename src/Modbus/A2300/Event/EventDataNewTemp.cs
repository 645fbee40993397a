/*
 * Describes three temperature events (excess start, excess end and alarm clear) as EventData
 * subclasses whose GetDetails yields display lines in a fixed order. Start and end share the same
 * identifying fields. When the source is DIFF, each adds one line for selection A and one for
 * selection B; a TSEN_Peak selection also shows a sensor number, TsenIDMax for A and TsenIDMin for
 * B. The end event replaces the start value with a peak value and a duration text from
 * GetDurationString. The clear event yields just the module ID and clear source.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    /// <summary>
    /// 温度超過発生時のイベント情報。
    /// </summary>
    public sealed class EventDataNewTempOverStart : EventData
    {
        /// <summary>
        /// ユニットID。
        /// </summary>
        public ushort UnitID
        {
            get;
            set;
        }

        /// <summary>
        /// ソース。
        /// </summary>
        public EventSourceTypeTemp TempEventSource
        {
            get;
            set;
        }

        /// <summary>
        /// ユニットタイプ。
        /// </summary>
        public ushort UnitType
        {
            get;
            set;
        }

        /// <summary>
        /// ディレイタイム。
        /// </summary>
        public ushort DelayTime
        {
            get;
            set;
        }

        /// <summary>
        /// スタート値。
        /// </summary>
        public float StartValue
        {
            get;
            set;
        }

        /// <summary>
        /// 選択A。
        /// </summary>
        public EventSelectionTemp TsenSelectionA
        {
            get;
            set;
        }

        /// <summary>
        /// 選択B。
        /// </summary>
        public EventSelectionTemp TsenSelectionB
        {
            get;
            set;
        }

        /// <summary>
        /// 温度センサ番号 max。
        /// </summary>
        public ushort TsenIDMax
        {
            get;
            set;
        }

        /// <summary>
        /// 温度センサ番号 min。
        /// </summary>
        public ushort TsenIDMin
        {
            get;
            set;
        }

        /// <summary>
        /// イベント詳細を取得する。
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<string> GetDetails()
        {
            // GetDetails is an iterator, so nothing is formatted until the caller enumerates it,
            // and each enumeration re-reads the current property values.
            yield return string.Format("Module ID = {0}", this.UnitID);
            yield return string.Format("Source = {0}", this.TempEventSource.ToDisplayString());

            yield return string.Format("Unit Type = {0}", this.UnitType);
            // The raw value is printed with a seconds suffix; no conversion is applied.
            yield return string.Format("Delay Time = {0} [sec]", this.DelayTime);
            // Printed with default float formatting under the current culture, so the decimal
            // separator can vary by locale.
            yield return string.Format("Start Value = {0}", this.StartValue);

            // Selection lines appear only for the DIFF source. For any other source the list ends
            // after Start Value, with five lines in all.
            if (this.TempEventSource == EventSourceTypeTemp.DIFF)
            {
                // A's display text is requested with true and B's with false. Only a peak
                // selection adds a sensor number; for example, peak A with TsenIDMax 4 prints
                // "Selection A = ... (4)".
                if (this.TsenSelectionA == EventSelectionTemp.TSEN_Peak)
                    yield return string.Format("Selection A = {0} ({1})", this.TsenSelectionA.ToDisplayString(true), this.TsenIDMax);
                else
                    yield return string.Format("Selection A = {0}", this.TsenSelectionA.ToDisplayString(true));

                // When side B is a peak selection, it pairs with TsenIDMin, not TsenIDMax.
                if (this.TsenSelectionB == EventSelectionTemp.TSEN_Peak)
                    yield return string.Format("Selection B = {0} ({1})", this.TsenSelectionB.ToDisplayString(false), this.TsenIDMin);
                else
                    yield return string.Format("Selection B = {0}", this.TsenSelectionB.ToDisplayString(false));
            }
        }
    }

    /// <summary>
    /// 温度超過終了時のイベント情報。
    /// </summary>
    public sealed class EventDataNewTempOverEnd : EventData
    {
        /// <summary>
        /// ユニットID。
        /// </summary>
        public ushort UnitID
        {
            get;
            set;
        }

        /// <summary>
        /// ソース。
        /// </summary>
        public EventSourceTypeTemp TempEventSource
        {
            get;
            set;
        }

        /// <summary>
        /// ユニットタイプ。
        /// </summary>
        public ushort UnitType
        {
            get;
            set;
        }

        /// <summary>
        /// ディレイタイム。
        /// </summary>
        public ushort DelayTime
        {
            get;
            set;
        }

        /// <summary>
        /// ピーク値。
        /// </summary>
        public float PeakValue
        {
            get;
            set;
        }

        /// <summary>
        /// 超過時間。
        /// </summary>
        public uint Duration
        {
            // A raw count that GetDetails hands to GetDurationString; its unit is whatever that
            // method expects.
            get;
            set;
        }

        /// <summary>
        /// 選択A。
        /// </summary>
        public EventSelectionTemp TsenSelectionA
        {
            get;
            set;
        }

        /// <summary>
        /// 選択B。
        /// </summary>
        public EventSelectionTemp TsenSelectionB
        {
            get;
            set;
        }

        /// <summary>
        /// 温度センサ番号 max。
        /// </summary>
        public ushort TsenIDMax
        {
            get;
            set;
        }

        /// <summary>
        /// 温度センサ番号 min。
        /// </summary>
        public ushort TsenIDMin
        {
            get;
            set;
        }

        /// <summary>
        /// イベント詳細を取得する。
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<string> GetDetails()
        {
            // Same layout as the start event's details, with Peak Value and Duration in place of
            // Start Value, so a non-DIFF end event yields six lines.
            yield return string.Format("Module ID = {0}", this.UnitID);
            yield return string.Format("Source = {0}", this.TempEventSource.ToDisplayString());

            yield return string.Format("Unit Type = {0}", this.UnitType);
            yield return string.Format("Delay Time = {0} [sec]", this.DelayTime);
            yield return string.Format("Peak Value = {0}", this.PeakValue);
            // Duration is turned into text by GetDurationString rather than printed as the raw
            // number.
            yield return string.Format("Duration = {0}", GetDurationString(this.Duration));

            // Same DIFF-only selection lines as the start event, so a change to that logic has to
            // be repeated in both classes.
            if (this.TempEventSource == EventSourceTypeTemp.DIFF)
            {
                if (this.TsenSelectionA == EventSelectionTemp.TSEN_Peak)
                    yield return string.Format("Selection A = {0} ({1})", this.TsenSelectionA.ToDisplayString(true), this.TsenIDMax);
                else
                    yield return string.Format("Selection A = {0}", this.TsenSelectionA.ToDisplayString(true));

                if (this.TsenSelectionB == EventSelectionTemp.TSEN_Peak)
                    yield return string.Format("Selection B = {0} ({1})", this.TsenSelectionB.ToDisplayString(false), this.TsenIDMin);
                else
                    yield return string.Format("Selection B = {0}", this.TsenSelectionB.ToDisplayString(false));
            }
        }
    }

    /// <summary>
    /// 温度超過警報クリア時のイベント情報。
    /// </summary>
    public sealed class EventDataNewTempAlarmClear : EventData
    {
        /// <summary>
        /// ユニットID。
        /// </summary>
        public ushort UnitID
        {
            get;
            set;
        }

        /// <summary>
        /// クリアソース。
        /// </summary>
        public EventClearSource TempClearSource
        {
            get;
            set;
        }

        /// <summary>
        /// イベント詳細を取得する。
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<string> GetDetails()
        {
            // Only two lines, since this event carries no source, delay or sensor fields.
            yield return string.Format("Module ID = {0}", this.UnitID);
            yield return string.Format("Clear Source = {0}", this.TempClearSource.ToDisplayString());
        }
    }
}
