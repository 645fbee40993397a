using System;

namespace LanvoNix.Modbus.A2300.Event
{
    /// <summary>
    /// システムイベント情報。
    /// </summary>
    public class SystemEventData : IEquatable<SystemEventData>, IComparable<SystemEventData>
    {
        /// <summary>
        /// イベントインデックスを取得または設定する。
        /// </summary>
        public ushort EventIndex
        {
            get;
            set;
        }

        /// <summary>
        /// イベント発生日時を取得または設定する。
        /// </summary>
        public DateTime EventTimeUtc
        {
            get;
            set;
        }

        /// <summary>
        /// イベントの詳細情報。
        /// </summary>
        public string EventMessage
        {
            get;
            set;
        }

        /// <summary>
        /// 同じ内容ならば true 。
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(SystemEventData other)
        {
            // Inside an instance method this is never null, so the first check never returns.
            if (this == null) return false;
            if (other == null) return false;

            // Equality needs index, time and message all to match; CompareTo looks at the time
            // alone, so two events can compare as 0 yet not be equal.
            if (this.EventIndex != other.EventIndex) return false;
            if (this.EventTimeUtc != other.EventTimeUtc) return false;
            if (this.EventMessage != other.EventMessage) return false;

            return true;
        }

        /// <summary>
        /// 比較する。
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(SystemEventData other)
        {
            // other が null => 1:「このインスタンスの方が大きい」と判定。常に System.NullReferenceException がスローされないようにする。
            if (this == null) return -1;
            // A null other sorts before any instance, so nulls come first in an ascending sort.
            if (other == null) return 1;

            // EventTimeUtc は時系列が分かれば良い。必ず異なる時刻のイベントが生成されること前提。
            return this.EventTimeUtc.CompareTo(other.EventTimeUtc);
        }
    }
}
