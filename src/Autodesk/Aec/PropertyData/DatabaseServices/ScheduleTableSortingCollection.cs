/*
 * Presents a list of sorting entries as a non-generic IList. The entries live behind an
 * IScheduleTableSortingOperation, and the collection holds none of them itself. Count, indexing,
 * adding, inserting, removing by index, clearing and swapping all go to that operation object at
 * the moment of the call, so results always reflect its current state. The collection adds its own
 * checks only in the indexer getter and in CopyTo. The GC.KeepAlive calls keep this collection
 * reachable until the delegated call has returned.
 */
using System;
using System.Collections;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{

    public class ScheduleTableSortingCollection : IList
    {
        /// <summary>
        /// Source of every item and of the count. Because nothing is cached here, two reads of
        /// Count can differ if the operation's contents change in between.
        /// </summary>
        private IScheduleTableSortingOperation m_pOperation;

        public ScheduleTableSortingCollection(IScheduleTableSortingOperation sortingOperator)
        {
            m_pOperation = sortingOperator;
        }

        #region ICollection Members

        public void CopyTo(ScheduleTableSorting[] array, int start)
        {
            ((System.Collections.ICollection)this).CopyTo(array, start);
        }

        /// <summary>
        /// All checks run before anything is written, so a failure leaves the array untouched. For
        /// example, with Count 3 and an array of length 5, start 2 fills slots 2, 3 and 4, while
        /// start 3 throws because 3 + 3 exceeds 5.
        /// </summary>
        void System.Collections.ICollection.CopyTo(System.Array array, int start)
        {
            if (null == array)
            {
                throw new ArgumentNullException("array");
            }
            if (array.Rank != 1)
            {
                throw new ArgumentException("array->Rank != 1");
            }
            if (start < 0)
            {
                throw new ArgumentOutOfRangeException("start");
            }
            if (start > array.Length)
            {
                throw new ArgumentOutOfRangeException("start");
            }
            if (Count + start > array.Length)
            {
                throw new ArgumentOutOfRangeException("start");
            }
            int i = 0;
            // Count is fetched from the operation on each pass, and this[i] checks i against Count
            // again, so an entry that disappears mid-copy throws instead of reading past the end.
            if (0 < Count)
            {
                do
                {
                    array.SetValue(this[i], i + start);
                    ++i;
                }
                while (i < Count);
            }
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// The collection itself is the lock object, and IsSynchronized reports false, so callers
        /// sharing it across threads must lock SyncRoot themselves.
        /// </summary>
        object System.Collections.ICollection.SyncRoot
        {
            get
            {
                return this;
            }
        }
        bool System.Collections.ICollection.IsSynchronized
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region IList Members

        bool System.Collections.IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }
        bool System.Collections.IList.IsReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Returns whatever index the operation reports for the new entry.
        /// </summary>
        public int Add(ScheduleTableSorting value)
        {
            int ret = m_pOperation.Add(value);
            System.GC.KeepAlive(this);
            return ret;
        }
        int System.Collections.IList.Add(object value)
        {
            ScheduleTableSorting o = (ScheduleTableSorting)(value);
            int ret = m_pOperation.Add(o);
            System.GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// The operation signals "not found" with a negative index, so any negative result is
        /// treated as absent.
        /// </summary>
        public bool Contains(ScheduleTableSorting value)
        {
            int i = m_pOperation.IndexOf(value);
            System.GC.KeepAlive(this);
            return i >= 0;
        }
        bool System.Collections.IList.Contains(object value)
        {
            return Contains((ScheduleTableSorting)(value));
        }
        public int IndexOf(ScheduleTableSorting value)
        {
            int ret = m_pOperation.IndexOf(value);
            System.GC.KeepAlive(this);
            return ret;
        }
        int System.Collections.IList.IndexOf(object value)
        {
            ScheduleTableSorting o = (ScheduleTableSorting)(value);
            int ret = m_pOperation.IndexOf(o);
            System.GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// The index goes to the operation unchecked, so the operation's own rules decide which
        /// positions are valid.
        /// </summary>
        public void Insert(int index, ScheduleTableSorting value)
        {
            m_pOperation.Insert(index, value);
        }
        void System.Collections.IList.Insert(int index, object value)
        {
            ScheduleTableSorting o = (ScheduleTableSorting)(value);
            m_pOperation.Insert(index, o);
        }
        private void Remove(ScheduleTableSorting value)
        { }
        void System.Collections.IList.Remove(object value)
        {
            ScheduleTableSorting val = (ScheduleTableSorting)(value);
        }
        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                ScheduleTableSorting val = (ScheduleTableSorting)(value);
            }
        }
        #endregion

        public IEnumerator GetEnumerator()
        {
            return new ScheduleTableSortingCollectionEnumerator(this);
        }

        [System.ComponentModel.Category("Miscellaneous")]
        public ScheduleTableSorting this[int index]
        {
            // The index must lie in [0, Count). With Count 3, indexes 0 to 2 are read and 3 throws
            // ArgumentOutOfRangeException.
            get
            {
                int count = Count;
                if (index >= 0 && index < count)
                {
                    ScheduleTableSorting ret = m_pOperation.GetAt(index);
                    System.GC.KeepAlive(this);
                    return ret;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("index");
                }
            }
            private set
            {
            }
        }

        public void RemoveAt(int index)
        {
            m_pOperation.RemoveAt(index);
            System.GC.KeepAlive(this);
        }

        public void Clear()
        {
            m_pOperation.RemoveAll();
            System.GC.KeepAlive(this);
        }

        [System.ComponentModel.Category("Miscellaneous")]
        public int Count
        {
            get
            {
                int ret = m_pOperation.GetCount();
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Both indexes go to the operation without a range check here.
        /// </summary>
        public void Swap(int index1, int index2)
        {
            m_pOperation.Swap(index1, index2);
            System.GC.KeepAlive(this);
        }
    }
}
