/*
 * Keeps a bounded history, newest at index 0, with a cursor for stepping through it; -1 means
 * nothing is selected.
 */
using System.Collections.Generic;

namespace LanvoNix.View.A3300EN.DSP
{
    public class LimitStack<T>
    {
        readonly int CAPACITY;

        public int Count => _data.Count;

        List<T> _data = new List<T>();
        int _curIndex = -1;

        public LimitStack(int capacity)
        {
            CAPACITY = capacity;
        }

        /// <summary>
        /// Steps toward older entries and stops at the oldest. After pushing a, b, c the list is
        /// [c, b, a]: GetPrev gives c then b, GetNext gives c, and another GetNext gives default
        /// and clears the cursor.
        /// </summary>
        public T GetPrev()
        {
            if (Count == 0) return default(T);
            if (++_curIndex >= Count) _curIndex = Count - 1;
            return _data[_curIndex];
        }
        public T GetNext()
        {
            if (Count == 0) return default(T);
            if (--_curIndex< 0)
            {
                _curIndex = -1;
                return default(T);
            }
            return _data[_curIndex];
        }

        private void GetCurrentIndex()
        {
            if (_curIndex >= Count) _curIndex = Count - 1;
            else if (_curIndex <= 0) _curIndex = 0;
            
        }
      


        /// <summary>
        /// The newest entry goes first; the oldest drops out past the capacity. The selection is
        /// cleared, so the next GetPrev returns this entry.
        /// </summary>
        public void Push(T item)
        {
            _data.Insert(0, item);
            if (_data.Count > CAPACITY) _data.RemoveRange(CAPACITY, _data.Count - CAPACITY);
            _curIndex = -1;
        }

        /// <summary>
        /// Throws on an empty stack, as List indexing does.
        /// </summary>
        public T Peek() => _data[0];
        
        
        public void Clear() => _data.Clear();
    }

}
