/*
 * Presents the child nodes of a schedule table style header node as a non-generic IList. All reads
 * and writes go to an INodeOperation at the time of the call. In the shown code that operation is
 * the parent ScheduleTableStyleHeaderNode itself, which forwards to native code and takes
 * ownership of the nodes added through it. Unlike the sibling collections, Contains and Remove use
 * the operation's own Contains and Remove, and the collection also offers Shift and Prepend. Only
 * the indexer getter and CopyTo compare indexes with the live Count.
 */
using System;
using System.Collections;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{

public class ScheduleTableStyleHeaderNodeCollection : IList
    {
        /// <summary>
        /// Performs every operation; the collection keeps no items and no count of its own.
        /// </summary>
        private INodeOperation m_pOperation;

        public ScheduleTableStyleHeaderNodeCollection(INodeOperation pOp)
        {
            m_pOperation = pOp;
        }

        #region ICollection Members

        public void CopyTo(ScheduleTableStyleHeaderNode[] array, int start)
        {
            ((System.Collections.ICollection)this).CopyTo(array, start);
        }

        /// <summary>
        /// All checks finish before the first write. For example, with Count 4 and an array of
        /// length 6, index 2 fills slots 2 to 5, while index 3 throws because 4 + 3 exceeds 6.
        /// </summary>
        void System.Collections.ICollection.CopyTo(System.Array array, int index)
        {
            if (null == array)
            {
                throw new ArgumentNullException("array");
            }
            if (array.Rank != 1)
            {
                throw new ArgumentException("array->Rank != 1");
            }
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException("start");
            }
            if (index > array.Length)
            {
                throw new ArgumentOutOfRangeException("start");
            }
            if (Count + index > array.Length)
            {
                throw new ArgumentOutOfRangeException("start");
            }
            int i = 0;
            // Each pass re-reads Count and range-checks through this[i], so shrinking the child
            // list during the copy throws rather than reading a missing child.
            if (0 < Count)
            {
                do
                {
                    array.SetValue(this[i], i + index);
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
        /// Through a header node, the child is appended and the returned index is the new count
        /// less one.
        /// </summary>
        public int Add(ScheduleTableStyleHeaderNode value)
        {
            int ret = m_pOperation.Add(value);
            System.GC.KeepAlive(this);
            return ret;
        }
        int System.Collections.IList.Add(object value)
        {
            ScheduleTableStyleHeaderNode o = (ScheduleTableStyleHeaderNode)(value);
            int ret = m_pOperation.Add(o);
            System.GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// Uses the operation's Contains; for a header node, that returns true unless the native
        /// index lookup gives exactly -1.
        /// </summary>
        public bool Contains(ScheduleTableStyleHeaderNode value)
        {
            bool ret = m_pOperation.Contains(value);
            System.GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// The cast comes first, so an object of another type throws InvalidCastException before
        /// the operation is reached.
        /// </summary>
        bool System.Collections.IList.Contains(object value)
        {
            bool ret = false;
            ScheduleTableStyleHeaderNode o = (ScheduleTableStyleHeaderNode)(value);
            ret = m_pOperation.Contains(o);
            System.GC.KeepAlive(this);
            return ret;
        }
        public int IndexOf(ScheduleTableStyleHeaderNode value)
        {
            int ret = m_pOperation.IndexOf(value);
            System.GC.KeepAlive(this);
            return ret;
        }
        int System.Collections.IList.IndexOf(object value)
        {
            ScheduleTableStyleHeaderNode o = (ScheduleTableStyleHeaderNode)(value);
            int ret = m_pOperation.IndexOf(o);
            System.GC.KeepAlive(this);
            return ret;
        }
        public void Insert(int index, ScheduleTableStyleHeaderNode value)
        {
            m_pOperation.Insert(index, value);
        }
        void System.Collections.IList.Insert(int index, object value)
        {
            ScheduleTableStyleHeaderNode o = (ScheduleTableStyleHeaderNode)(value);
            m_pOperation.Insert(index, o);
        }
        /// <summary>
        /// For a header node, removal looks up the index and removes only when it is non-negative,
        /// so removing an absent node does nothing.
        /// </summary>
        public void Remove(ScheduleTableStyleHeaderNode value)
        {
            m_pOperation.Remove(value);
            System.GC.KeepAlive(this);
        }
        void System.Collections.IList.Remove(object value)
        {
            ScheduleTableStyleHeaderNode o = (ScheduleTableStyleHeaderNode)(value);
            m_pOperation.Remove(o);
            System.GC.KeepAlive(this);
        }
        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            // The object is cast to a header node, then passed to SetAt with an unchecked index.
            set
            {
                ScheduleTableStyleHeaderNode val = (ScheduleTableStyleHeaderNode)(value);
                this.m_pOperation.SetAt(index, val);
                System.GC.KeepAlive(this);
            }
        }
        #endregion

        public IEnumerator GetEnumerator()
        {
            return new ScheduleTableStyleHeaderNodeCollectionEnumerator(this);
        }

        [System.ComponentModel.Category("Miscellaneous")]
        public ScheduleTableStyleHeaderNode this[int index]
        {
            // The index must be in [0, Count). With Count 2, indexes 0 and 1 are read and 2
            // throws.
            get
            {
                int count = Count;
                if (index >= 0 && index < count)
                {
                    ScheduleTableStyleHeaderNode ret = m_pOperation.GetAt(index);
                    System.GC.KeepAlive(this);
                    return ret;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("index");
                }
            }
            // Passes the index to SetAt without the range check the getter applies.
            set
            {
                m_pOperation.SetAt(index, value);
                System.GC.KeepAlive(this);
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
        /// Moves the given node by amount through the operation; the operation decides what values
        /// of amount are accepted.
        /// </summary>
        public void Shift(ScheduleTableStyleHeaderNode node, int amount)
        {
            m_pOperation.Shift(node, amount);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Inserts the node ahead of all others. A header node does this as an insert at index 0.
        /// </summary>
        public void Prepend(ScheduleTableStyleHeaderNode node)
        {
            m_pOperation.Prepend(node);
            System.GC.KeepAlive(this);
        }

    }
}
