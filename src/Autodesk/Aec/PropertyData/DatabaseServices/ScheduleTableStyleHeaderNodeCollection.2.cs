using System;
using System.Collections;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
   public partial class ScheduleTableStyleHeaderNodeCollection : IList
   {
      /// <summary>
      /// Every operation is delegated to the given INodeOperation, so this class's behavior depends
      /// on that object. Items and count are never stored here.
      /// </summary>
      public ScheduleTableStyleHeaderNodeCollection(INodeOperation pOp)
      {
         m_pOperation = pOp;
      } //ctor
      public void CopyTo(ScheduleTableStyleHeaderNode[] array, int start)
      {
         ((ICollection)this).CopyTo(array, start);
      } //CopyTo
      void ICollection.CopyTo(Array array, int index)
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
         if (index >= array.Length)
         {
            throw new ArgumentOutOfRangeException("start");
         }
         // Count plus index must fit in the array. With Count 3 and array length 3, only index 0
         // works.
         if ((Count + index) > array.Length)
         {
            throw new ArgumentOutOfRangeException("start");
         }
         // Each item is fetched through the range-checked indexer, so every copy step calls GetAt.
         for (int i = 0; i < Count; i++)
         {
            array.SetValue(this[i], (index + i));
         }
      } //ICollection.CopyTo
      object ICollection.SyncRoot
      {
         get
         {
            return null;
         }
      } //SyncRoot
      bool ICollection.IsSynchronized
      {
         get
         {
            return false;
         }
      } //IsSynchronized
      bool IList.IsFixedSize
      {
         get
         {
            return false;
         }
      } //IsFixedSize
      bool IList.IsReadOnly
      {
         get { return false; }
      } //IsReadOnly
      /// <summary>
      /// Returns whatever index the operation's Add reports.
      /// </summary>
      public int Add(ScheduleTableStyleHeaderNode value)
      {
         int index = m_pOperation.Add(value);
         return index;
      } //ScheduleTableStyleHeaderNodeCollection::Add
      int IList.Add(object value)
      {
         int ret = Add((ScheduleTableStyleHeaderNode)value);
         return ret;
      } //ScheduleTableStyleHeaderNodeCollection::IList::Add
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public bool Contains(ScheduleTableStyleHeaderNode value)
      {
         // Membership is decided by the operation's Contains, not by searching the indexer.
         return (m_pOperation.Contains(value));
      } //ScheduleTableStyleHeaderNodeCollection::Contains
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      bool IList.Contains(object value)
      {
         bool ret = Contains((ScheduleTableStyleHeaderNode)value);
         return ret;
      } //ScheduleTableStyleHeaderNodeCollection::Contains
      public int IndexOf(ScheduleTableStyleHeaderNode value)
      {
         int ret = m_pOperation.IndexOf(value);
         return ret;
      } //ScheduleTableStyleHeaderNodeCollection::IndexOf
      int IList.IndexOf(object value)
      {
         int ret = IndexOf((ScheduleTableStyleHeaderNode)value);
         return ret;
      } //ScheduleTableStyleHeaderNodeCollection::IndexOf
      public void Insert(int index, ScheduleTableStyleHeaderNode value)
      {
         m_pOperation.Insert(index, value);
      } //ScheduleTableStyleHeaderNodeCollection::Insert
      void IList.Insert(int index, object value)
      {
         Insert(index, (ScheduleTableStyleHeaderNode)value);
      } //ScheduleTableStyleHeaderNodeCollection::Insert
      public void Remove(ScheduleTableStyleHeaderNode value)
      {
         m_pOperation.Remove(value);
      } //ScheduleTableStyleHeaderNodeCollection::Remove
      void IList.Remove(object value)
      {
         Remove((ScheduleTableStyleHeaderNode)value);
      } //ScheduleTableStyleHeaderNodeCollection::Remove
      object IList.this[int i]
      {
         get
         {
            return this[i];
         }
         set
         {
            this[i] = (ScheduleTableStyleHeaderNode)value;
         }
      } //IList.this
      public IEnumerator GetEnumerator()
      {
         return new ScheduleTableStyleHeaderNodeCollectionEnumerator(this);
      } //ScheduleTableStyleHeaderNodeCollection::GetEnumerator
      [Category("Miscellaneous")]
      public ScheduleTableStyleHeaderNode this[int index]
      {
         get
         {
            // Count is read once so that the range check and GetAt both see the same size. Valid
            // indexes run from 0 to Count - 1.
            int count = Count;
            if ((index < 0) || (index >= count))
            {
               throw new ArgumentOutOfRangeException("index");
            }
            ScheduleTableStyleHeaderNode pRetVal;
            pRetVal = m_pOperation.GetAt(index);
            return pRetVal;
         }
         // Unlike the getter, the setter checks no range and passes the index straight to SetAt.
         set
         {
            m_pOperation.SetAt(index, value);
         }
      } //this
      /// <summary>
      /// No range check is done here. Index handling is left to the operation object.
      /// </summary>
      public void RemoveAt(int index)
      {
         m_pOperation.RemoveAt(index);
      } //ScheduleTableStyleHeaderNodeCollection::RemoveAt
      public void Clear()
      {
         m_pOperation.RemoveAll();
      } //ScheduleTableStyleHeaderNodeCollection::Clear
      [Category("Miscellaneous")]
      public int Count
      {
         get
         {
            int retVal = m_pOperation.GetCount();
            return retVal;
         }
      } //Count
      /// <summary>
      /// Moves an existing node by the given amount through the operation object. The sign and
      /// units of amount are defined there.
      /// </summary>
      public void Shift(ScheduleTableStyleHeaderNode node, int amount)
      {
         m_pOperation.Shift(node, amount);
      }
      /// <summary>
      /// Puts the node at the front, where Add would put it at the end.
      /// </summary>
      public void Prepend(ScheduleTableStyleHeaderNode node)
      {
         m_pOperation.Prepend(node);
      }
   } // class ScheduleTableStyleHeaderNodeCollection
} // namespace Autodesk.Aec.PropertyData.DatabaseServices
