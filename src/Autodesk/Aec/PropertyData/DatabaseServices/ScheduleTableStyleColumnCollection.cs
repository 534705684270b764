/*
 * Presents the columns of a schedule table style as a non-generic IList. The columns are held
 * behind an IScheduleTableStyleColumnOperation, and each call reads or changes them through that
 * object at the time of the call. Apart from the IList surface, it adds a lookup by propSetDefId
 * and propId, a Remove that first finds an index and then removes by it, and Prepend. The indexer
 * getter and CopyTo check ranges against the live Count. Writes pass their index to the operation
 * without a check.
 */
using System;
using System.Collections;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{

    public class ScheduleTableStyleColumnCollection : IList
    {
        /// <summary>
        /// Holds all columns; the collection caches neither items nor a count.
        /// </summary>
        private IScheduleTableStyleColumnOperation m_pOperation;

        public ScheduleTableStyleColumnCollection(IScheduleTableStyleColumnOperation pOp)
        {
            m_pOperation = pOp;
        }

        #region ICollection Members

        public void CopyTo(ScheduleTableStyleColumn[] array, int start)
        {
            ((System.Collections.ICollection)this).CopyTo(array, start);
        }

        /// <summary>
        /// Validation completes before any slot is written. For example, with Count 2 and an array
        /// of length 4, start 2 fills slots 2 and 3, while start 3 throws because 2 + 3 exceeds 4.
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
            // Count and this[i] both query the operation on every pass, so each copied element is
            // range-checked at the moment it is read.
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
        /// The returned index is the one the operation reports for the appended column.
        /// </summary>
        public int Add(ScheduleTableStyleColumn value)
        {
            int ret = m_pOperation.Add(value);
            System.GC.KeepAlive(this);
            return ret;
        }
        int System.Collections.IList.Add(object value)
        {
            ScheduleTableStyleColumn o = (ScheduleTableStyleColumn)(value);
            int ret = m_pOperation.Add(o);
            System.GC.KeepAlive(this);
            return ret;
        }
        public bool Contains(ScheduleTableStyleColumn value)
        {
            int i = m_pOperation.IndexOf(value);
            System.GC.KeepAlive(this);
            return i >= 0;
        }
        bool System.Collections.IList.Contains(object value)
        {
            return Contains((ScheduleTableStyleColumn)(value));
        }
        /// <summary>
        /// Finds a column by propSetDefId and propId instead of by column instance; the result is
        /// passed through from the operation as is.
        /// </summary>
        public int IndexOf(Autodesk.AutoCAD.DatabaseServices.ObjectId propSetDefId, int propId)
        {
            int ret = m_pOperation.IndexOf(propSetDefId, propId);
            System.GC.KeepAlive(this);
            return ret;
        }
        public int IndexOf(ScheduleTableStyleColumn value)
        {
            int ret = m_pOperation.IndexOf(value);
            System.GC.KeepAlive(this);
            return ret;
        }
        int System.Collections.IList.IndexOf(object value)
        {
            ScheduleTableStyleColumn o = (ScheduleTableStyleColumn)(value);
            int ret = m_pOperation.IndexOf(o);
            System.GC.KeepAlive(this);
            return ret;
        }
        public void Insert(int index, ScheduleTableStyleColumn value)
        {
            m_pOperation.Insert(index, value);
        }
        void System.Collections.IList.Insert(int index, object value)
        {
            ScheduleTableStyleColumn o = (ScheduleTableStyleColumn)(value);
            m_pOperation.Insert(index, o);
        }
        /// <summary>
        /// A negative index means the column is absent, and then nothing happens and no exception
        /// is thrown. A found index is also checked against the current Count before RemoveAt is
        /// called.
        /// </summary>
        public void Remove(ScheduleTableStyleColumn value)
        {
            int i = m_pOperation.IndexOf(value);
            System.GC.KeepAlive(this);
            if (i >= 0)
            {
                if (i < Count)
                {
                    RemoveAt(i);
                }
            }
        }
        void System.Collections.IList.Remove(object value)
        {
            Remove((ScheduleTableStyleColumn)(value));
        }
        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            // The cast runs before the operation is reached, so a value of another type throws
            // InvalidCastException. A null value passes the cast.
            set
            {
                ScheduleTableStyleColumn val = (ScheduleTableStyleColumn)(value);
                this.m_pOperation.SetAt(index, val);
                System.GC.KeepAlive(this);
            }
        }
        #endregion

        public IEnumerator GetEnumerator()
        {
            return new ScheduleTableStyleColumnCollectionEnumerator(this);
        }

        [System.ComponentModel.Category("Miscellaneous")]
        public ScheduleTableStyleColumn this[int index]
        {
            get
            {
                int count = Count;
                if (index >= 0 && index < count)
                {
                    ScheduleTableStyleColumn ret = m_pOperation.GetAt(index);
                    System.GC.KeepAlive(this);
                    return ret;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("index");
                }
            }
            // Unlike the getter, the setter passes the index to SetAt without comparing it with
            // Count.
            set
            {
                m_pOperation.SetAt(index, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The index goes to the operation unchecked.
        /// </summary>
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
        /// Places the column ahead of the existing ones through the operation.
        /// </summary>
        public void Prepend(ScheduleTableStyleColumn node)
        {
            m_pOperation.Prepend(node);
            System.GC.KeepAlive(this);
        }
    }
}
