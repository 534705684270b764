using System;
using System.Collections;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
   public partial class ScheduleTableStyleColumnCollection : IList
   {
      /// <summary>
      /// Every operation is delegated to the given column operation object. Items and count are
      /// never stored here.
      /// </summary>
      public ScheduleTableStyleColumnCollection(IScheduleTableStyleColumnOperation pOp)
      {
         m_pOperation = pOp;
      } //ctor
      public void CopyTo(ScheduleTableStyleColumn[] array, int start)
      {
         ((ICollection)this).CopyTo(array, start);
      } //CopyTo
      void ICollection.CopyTo(Array array, int start)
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
         if (start >= array.Length)
         {
            throw new ArgumentOutOfRangeException("start");
         }
         // Count plus start must fit in the array. With Count 4 and array length 6, start 2 is the
         // last start that works.
         if ((Count + start) > array.Length)
         {
            throw new ArgumentOutOfRangeException("start");
         }
         for (int i = 0; i < Count; i++)
         {
            array.SetValue(this[i], (start + i));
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
      public int Add(ScheduleTableStyleColumn value)
      {
         int index = m_pOperation.Add(value);
         return index;
      } //ScheduleTableStyleColumnCollection::Add
      int IList.Add(object value)
      {
         int ret = Add((ScheduleTableStyleColumn)value);
         return ret;
      } //ScheduleTableStyleColumnCollection::IList::Add
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public bool Contains(ScheduleTableStyleColumn value)
      {
         // Contains is derived from IndexOf, so a negative index means the column is absent. Both
         // answers therefore use the same matching rule.
         bool retVal = (m_pOperation.IndexOf(value) >= 0) ? true : false;
         return (retVal);
      } //ScheduleTableStyleColumnCollection::Contains
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      bool IList.Contains(object value)
      {
         bool ret = Contains((ScheduleTableStyleColumn)value);
         return ret;
      } //ScheduleTableStyleColumnCollection::Contains
      /// <summary>
      /// Finds a column by the property set definition id and property id it refers to, rather than
      /// by the column object. A negative result means no match.
      /// </summary>
      public int IndexOf(ObjectId propSetDefId, int propId)
      {
         int ret = m_pOperation.IndexOf(propSetDefId, propId);
         return ret;
      } //ScheduleTableStyleColumnCollection::IndexOf
      public int IndexOf(ScheduleTableStyleColumn value)
      {
         int ret = m_pOperation.IndexOf(value);
         return ret;
      } //ScheduleTableStyleColumnCollection::IndexOf
      int IList.IndexOf(object value)
      {
         int ret = IndexOf((ScheduleTableStyleColumn)value);
         return ret;
      } //ScheduleTableStyleColumnCollection::IndexOf
      public void Insert(int index, ScheduleTableStyleColumn value)
      {
         m_pOperation.Insert(index, value);
      } //ScheduleTableStyleColumnCollection::Insert
      void IList.Insert(int index, object value)
      {
         Insert(index, (ScheduleTableStyleColumn)value);
      } //ScheduleTableStyleColumnCollection::Insert
      public void Remove(ScheduleTableStyleColumn value)
      {
         // A column that is not found gives a negative index. Remove then does nothing and throws
         // nothing.
         int nIndex = IndexOf(value);
         // The index is also checked against Count before RemoveAt, so only an index inside 0 to
         // Count - 1 is removed.
         if ((nIndex >= 0) && (nIndex < Count))
         {
            RemoveAt(nIndex);
         }
      } //ScheduleTableStyleColumnCollection::Remove
      void IList.Remove(object value)
      {
         Remove((ScheduleTableStyleColumn)value);
      } //ScheduleTableStyleColumnCollection::Remove
      object IList.this[int i]
      {
         get
         {
            return this[i];
         }
         set
         {
            this[i] = (ScheduleTableStyleColumn)value;
         }
      } //IList.this
      public IEnumerator GetEnumerator()
      {
         return new ScheduleTableStyleColumnCollectionEnumerator(this);
      } //ScheduleTableStyleColumnCollection::GetEnumerator
      [Category("Miscellaneous")]
      public ScheduleTableStyleColumn this[int index]
      {
         get
         {
            // Count is read once so that the range check and GetAt both see the same size.
            int count = Count;
            if ((index < 0) || (index >= count))
            {
               throw new ArgumentOutOfRangeException("index");
            }
            ScheduleTableStyleColumn pRetVal;
            pRetVal = m_pOperation.GetAt(index);
            return pRetVal;
         }
         // The setter checks no range and passes the index straight to SetAt.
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
      } //ScheduleTableStyleColumnCollection::RemoveAt
      public void Clear()
      {
         m_pOperation.RemoveAll();
      } //ScheduleTableStyleColumnCollection::Clear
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
      /// Adds the column at the front, where Add adds it at the end.
      /// </summary>
      public void Prepend(ScheduleTableStyleColumn node)
      {
         m_pOperation.Prepend(node);
      }
   } // class ScheduleTableStyleColumnCollection
} // namespace Autodesk.Aec.PropertyData.DatabaseServices
