using System;
using System.Collections;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
  public sealed partial class PropertySetDataCollection : IList
  {
    /// <summary>
    /// A view over the values of one property set. Reading is allowed, and every change throws
    /// NotSupportedException.
    /// </summary>
    internal PropertySetDataCollection(PropertySet pInstance)
    { 
      m_pInstance = pInstance; 
    }

    public void CopyTo(PropertySetData[] array, int start)
    {
      ((ICollection) this ).CopyTo(array, start);
     }
    void ICollection.CopyTo(Array array, int index)
    {
       if (null == array)
       {
          throw new ArgumentNullException("array");
       }
       if ( array.Rank != 1)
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
       // Count plus index must fit in the array. With Count 2 and array length 4, index 2 is the
       // last start that works.
       if ((Count + index) > array.Length) 
       {
          throw new ArgumentOutOfRangeException("start");
       }
       for (int i = 0; i < Count; i++)
       {
          array.SetValue(this[i], ( index + i ));
       }
    } //CopyTo

    object ICollection.SyncRoot
    {
       get { 
          return null ;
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
       get
       { 
          // IsReadOnly is true while IsFixedSize is false. Callers should test IsReadOnly before
          // calling any mutator.
          return true;
       }
    } //IsReadOnly
    public int Add(PropertySetData value)
    { 
      throw new NotSupportedException("Read only collection.");
    } //Add

    /// <summary>
    /// The cast runs before Add, so a value of the wrong type throws InvalidCastException instead
    /// of NotSupportedException.
    /// </summary>
    int IList.Add(object value)
    { 
       int ret = Add( (PropertySetData) value);
       return ret;
    } //Add

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    bool IList.Contains(object value )
    {
       bool ret = Contains((PropertySetData) value);
       return ret;
    } //Contains
   
    int IList.IndexOf(object value)
    {
       int ret = IndexOf((PropertySetData) value);
       return ret;
    } //IndexOf
   
    public void Insert(int index, PropertySetData value)
    {
      throw new NotSupportedException("Read only collection.");
    } //Insert

    void IList.Insert(int index, object value)
    {
       Insert(index, (PropertySetData) value);
    } //Insert

    public void Remove(PropertySetData value)
    {
      throw new NotSupportedException("Read only collection.");
    } //Remove

    void IList.Remove(object value)
    {
      Remove((PropertySetData) value);
    } //Remove
    object IList.this[int i]
    {
       get
       {
          return this[i];
       }
       set
       {
          this[i] = (PropertySetData) value;
       }
    }
    public IEnumerator GetEnumerator()
    {
      return new PropertySetDataEnumerator(this);
    }

    [Category("Miscellaneous")]
    public unsafe PropertySetData this[int index]
    {
      get
      {
         // The bound is Count, so the range check and the native lookup read the same collection.
         if ((index < 0) || (index >= Count))
         {
            throw new ArgumentOutOfRangeException("index");
         }
         AecProperty* pRetVal = AcMgADxCommandService.PropertySetData_GetAt(m_pInstance.GetImpObj(), index);
         IntPtr retGcHandle  = new System.IntPtr ((void *) pRetVal);
         // A null native pointer returns null. The false flag leaves the native value owned by its
         // property set.
         return pRetVal != null ? (PropertySetData) RXObject.Create(retGcHandle, false) : null;
      }
      set
      {
      // Assignment through either indexer ends here and always throws.
      throw new NotSupportedException("Read only collection.");
      }
    }

    public void RemoveAt(int index)
    {
      throw new NotSupportedException("Read only collection.");
    } //RemoveAt
    public void Clear()
    {
      throw new NotSupportedException("Read only collection.");
    } //Clear
  } //PropertySetDataCollection
} // Autodesk.Aec.PropertyData.DatabaseServices
