/*
 * Holds items grouped by integer priority and enumerates them by ascending priority, keeping
 * insertion order within a priority. The class is its own enumerator: GetEnumerator hands out a
 * shallow clone, which shares the bucket storage but has its own two-level cursor. MoveNext walks
 * the current bucket, then steps to the next bucket.
 */
using System.Collections.Generic;

namespace Dorvevia.QTP.Utils
{
    public class PriorityList<TListItem> : IEnumerable<TListItem>,
                                                  IEnumerator<TListItem>
    {
        /// <summary>
        /// Keys sort ascending, so lower numbers come first. Example: Add(5,"a"), Add(1,"b"),
        /// Add(5,"c") enumerates b, a, c.
        /// </summary>
        private SortedList<int, List<TListItem>> _list =
                            new SortedList<int, List<TListItem>>();

        /// <summary>
        /// Outer cursor over the buckets; _curListEnumerator walks the current bucket, and null
        /// means enumeration has not started.
        /// </summary>
        private IEnumerator<List<TListItem>> _listEnumerator = null;
        private IEnumerator<TListItem> _curListEnumerator = null;

        public void Dispose()
        {
        }

        public IEnumerator<TListItem> GetEnumerator()
        {
            // Each enumeration gets its own copy of the position over the shared _list.
            PriorityList<TListItem> e = (PriorityList<TListItem>)MemberwiseClone();
            // Positions the clone before its first item, so the first MoveNext yields the first
            // item.
            e.ResetEnums();
            return e;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public TListItem Current
        {
            get
            {
                // Valid only after MoveNext returned true; before that, _curListEnumerator may be
                // null.
                return _curListEnumerator.Current;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return _curListEnumerator.Current;
            }
        }

        public bool MoveNext()
        {
            // Lazily starts enumeration, for example after Clear or on an instance that has not
            // yet been reset; an empty list returns false.
            if ((_curListEnumerator == null) && (!ResetEnums()))
            {
                return false;
            }
            if (_curListEnumerator.MoveNext())
            {
                return true;
            }

            if (_listEnumerator.MoveNext())
            {
                _curListEnumerator = _listEnumerator.Current.GetEnumerator();
                // A bucket is only created in Add together with its first item, so the next bucket
                // always has at least one item.
                return _curListEnumerator.MoveNext();
            }

            return false;
        }

        public void Reset()
        {
            ResetEnums();
        }

        /// <summary>
        /// Duplicates are allowed; a repeated priority appends to the existing bucket.
        /// </summary>
        public void Add(int priority, TListItem item)
        {
            List<TListItem> listAtPriority;
            if (_list.ContainsKey(priority))
            {
                listAtPriority = _list[priority];
            }
            else
            {
                listAtPriority = new List<TListItem>();
                _list.Add(priority, listAtPriority);
            }
            listAtPriority.Add(item);
        }

        public void Clear()
        {
            // Clones share _list and its bucket lists, so clearing them also empties what
            // outstanding enumerations walk.
            foreach (KeyValuePair<int, List<TListItem>> entry in _list)
            {
                entry.Value.Clear();
            }
            _list.Clear();
            // Nulling the cursors makes the next MoveNext restart through ResetEnums.
            _curListEnumerator = null;
            _listEnumerator = null;
        }

        private bool ResetEnums()
        {
            _listEnumerator = _list.Values.GetEnumerator();
            _listEnumerator.Reset();

            if (_listEnumerator.MoveNext())
            {
                _curListEnumerator = _listEnumerator.Current.GetEnumerator();
                return true;
            }
            else
            {
                // A null inner cursor with a false result tells MoveNext there is nothing to
                // enumerate.
                _curListEnumerator = null;
                return false;
            }
        }
    }
}
