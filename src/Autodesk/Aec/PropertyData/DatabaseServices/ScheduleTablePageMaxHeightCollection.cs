using System;
using System.Collections;
using System.ComponentModel;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
    /// <summary>
    /// List view over per-page maximum heights whose storage lives behind an
    /// IScheduleTablePageMaxHeightOperation; every read and write is forwarded to it, so nothing is
    /// cached here and Count can change between calls.
    /// </summary>
    public class ScheduleTablePageMaxHeightCollection : IList
    {
        private IScheduleTablePageMaxHeightOperation m_pOperation;

        /// <summary>
        /// The operation object is stored as given with no null check; a null argument only fails
        /// on the first member call.
        /// </summary>
        public ScheduleTablePageMaxHeightCollection(IScheduleTablePageMaxHeightOperation pOp)
        {
            m_pOperation = pOp;
        }

        /// <summary>
        /// Copies this array into an array of doubles.
        /// </summary>
        public void CopyTo(
            double[] array,
            int start
        )
        {
            ((ICollection)this).CopyTo((Array)array, start);
            return;
        }

        /// <summary>
        /// ICollection implementation.
        /// </summary>
        void
        ICollection.CopyTo(
            Array array,
            int start
        )
        {
            // Checks run before any element is written, so a rejected call leaves the destination
            // array untouched.
            if (null == array)
            {
                throw new System.ArgumentNullException("array");
            }
            if (array.Rank != 1)
            {
                throw new System.ArgumentException("array->Rank != 1");
            }
            if (start < 0)
            {
                throw new System.ArgumentOutOfRangeException("start");
            }
            if (start > array.Length)
            {
                throw new System.ArgumentOutOfRangeException("start");
            }
            // Example: with 3 heights and an array of length 4, start 1 fits (3 + 1 = 4) but start
            // 2 throws.
            if (Count + start > array.Length)
            {
                throw new System.ArgumentOutOfRangeException("start");
            }
            int i;
            // Count is re-read through the operation on every pass, and each element goes through
            // the range-checked indexer.
            for (i = 0; i < Count; ++i)
            {
                array.SetValue(this[i], i+start);
            }
            // Keeps this wrapper reachable until the forwarded native calls have finished.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// ICollection implementation.
        /// </summary>
        object ICollection.SyncRoot
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// ICollection implementation.
        /// </summary>
        bool ICollection.IsSynchronized
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// IList implementation.
        /// </summary>
        bool IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// IList implementation.
        /// </summary>
        bool IList.IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Adds objects to the list.
        /// </summary>
        public int Add(
            double value
        )
        {
            // The returned value is whatever the operation reports; the schedule table's
            // implementation returns the new count, not the index of the added value.
            int _Result = m_pOperation.Add(value);
            System.GC.KeepAlive(this);
            return _Result;
        }

        /// <summary>
        /// IList implementation.
        /// </summary>
        int
        IList.Add(
            object value
        )
        {
            // Unboxing cast: a boxed int or a null value throws here instead of being converted.
            double t = (double)value;
            int _Result = m_pOperation.Add(t);
            System.GC.KeepAlive(this);
            return _Result;
        }

        /// <summary>
        /// Determines whether the list contains a specific value.
        /// </summary>
        public bool Contains(
            double value
        )
        {
            // Any non-negative index from the operation counts as a match; equality is decided by
            // the operation, not by this class.
            bool _Result = m_pOperation.IndexOf(value) >= 0;
            System.GC.KeepAlive(this);
            return _Result;
        }

        /// <summary>
        /// IList implementation.
        /// </summary>
        bool
        IList.Contains(
            object value
        )
        {
            return Contains((double)value);
        }

        /// <summary>
        /// Returns the index of the specified value.
        /// </summary>
        public int IndexOf(
            double value
        )
        {
            int _Result = m_pOperation.IndexOf(value);
            System.GC.KeepAlive(this);
            return _Result;
        }

        /// <summary>
        /// IList implementation.
        /// </summary>
        int
        IList.IndexOf(
            object value
        )
        {
            double t = (double)value;
            int _Result = m_pOperation.IndexOf(t);
            System.GC.KeepAlive(this);
            return _Result;
        }

        /// <summary>
        /// Inserts the specified object into the list at the specified index.
        /// </summary>
        public void Insert(int index, double value)
        {
            // Forwarded as is; when the operation is a schedule table, Insert always throws
            // InvalidOperationException.
            m_pOperation.Insert(index, value);
        }

        /// <summary>
        /// IList implementation.
        /// </summary>
        void IList.Insert(int index, object value)
        {
            double t = (double)value;
            m_pOperation.Insert(index, t);
        }

        /// <summary>
        /// Removes the specified entry from the list.
        /// </summary>
        public void Remove(double value)
        {
            // Only the first match found by IndexOf is removed; a missing value is silently
            // ignored.
            int _Result = m_pOperation.IndexOf(value);
            System.GC.KeepAlive(this);
            if (_Result >= 0 && _Result < Count)
            {
                RemoveAt(_Result);
            }
        }

        /// <summary>
        /// IList implementation.
        /// </summary>
        void IList.Remove(object value)
        {
            Remove((double)value);
        }

        /// <summary>
        /// IList implementation.
        /// </summary>
        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                double t = (double)value;
                // Unlike the typed getter, setters do no range check here; an out-of-range index
                // is left to the operation to reject.
                m_pOperation.SetAt(index, t);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Retrieves an enumerator for this collection.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Each call hands out a new enumerator over this live collection.
            return new ScheduleTablePageMaxHeightCollectionEnumerator(this);
        }

        /// <summary>
        /// Retrieves the value at the specified index.
        /// </summary>
        [Category("Miscellaneous")]
        public double this[int index]
        {
            get
            {
                int c = Count;
                // Negative or too-large indexes throw ArgumentOutOfRangeException before the
                // operation is asked.
                if (index >= 0 && index < c)
                {
                    double result = m_pOperation.GetAt(index);
                    System.GC.KeepAlive(this);
                    return result;
                }
                throw new ArgumentOutOfRangeException("index");
            }
            set
            {
                m_pOperation.SetAt(index, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Removes the value at the specified index.
        /// </summary>
        public void RemoveAt(int index)
        {
            m_pOperation.RemoveAt(index);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Clears all values in this collection.
        /// </summary>
        public void Clear()
        {
            m_pOperation.RemoveAll();
            System.GC.KeepAlive(this);
        }

       /// <summary>
        /// Number of values in the collection.
        /// </summary>
        [Category("Miscellaneous")]
        public int Count
        {
            get
            {
                int _Result = m_pOperation.GetCount();
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

    }
}
