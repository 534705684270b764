using System;
using System.Collections;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
  public sealed partial class PropertyDefinitionCollection : IList
  {
    /// <summary>
    /// Wraps the definitions of one property set definition. Every member asks the native object
    /// directly, so counts and items always match its current state and nothing is cached here.
    /// </summary>
    internal PropertyDefinitionCollection(PropertySetDefinition pInstance)
    { 
      m_pInstance = pInstance; 
    }

    public void CopyTo(PropertyDefinition[] array, int start)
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
       // Count plus index must fit in the array. With Count 5 and array length 8, index 3 works
       // and index 4 throws.
       if ((Count + index) > array.Length) 
       {
          throw new ArgumentOutOfRangeException("start");
       }
       // Count is read again on each pass, so each step queries the native object.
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
          return false;
       }
    } //IsReadOnly
    public unsafe int Add(PropertyDefinition value)
    { 
       Interop.Check((int) AcMgADxCommandService.AcMp__PropSetDefAppend(m_pInstance.GetImpObj(), value.GetImpObj()));
       // Once appended, the native set definition holds this definition, so auto-delete is
       // switched off. Otherwise, disposing the managed wrapper would free a native object the set
       // definition still uses.
       Interop.SetAutoDelete(value, false);
       // Returns the count after appending, which is one more than the new item's index. With 3
       // definitions present, Add returns 4, not 3.
       int ret = (int)AcMgADxCommandService.ADxm_PropSetDef__Count(m_pInstance.GetImpObj());
       return ret;
    } //Add

    int IList.Add(object value)
    { 
       int ret = Add( (PropertyDefinition) value);
       return ret;
    } //Add

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    bool IList.Contains(object value )
    {
       bool ret = Contains((PropertyDefinition) value);
       return ret;
    } //Contains
   
    int IList.IndexOf(object value)
    {
       int ret = IndexOf((PropertyDefinition) value);
       return ret;
    } //IndexOf
   
    public unsafe void Insert(int index, PropertyDefinition value)
    {
       // An index equal to Count is accepted and appends at the end. With 3 definitions, valid
       // insert indexes are 0 to 3.
       if ((index < 0) || (index > (int)AcMgADxCommandService.ADxm_PropSetDef__Count(m_pInstance.GetImpObj())))
       {
          throw new ArgumentOutOfRangeException("index");
       }
       Interop.Check((int) AcMgADxCommandService.AcMp__PropSetDefInsert(m_pInstance.GetImpObj(), index, value.GetImpObj()));
       // Ownership passes to the set definition here, for the same reason as in Add.
       Interop.SetAutoDelete(value, false);
    } //Insert

    void IList.Insert(int index, object value)
    {
       Insert(index, (PropertyDefinition) value);
    } //Insert

    void IList.Remove(object value)
    {
      Remove((PropertyDefinition) value);
    } //Remove
    object IList.this[int i]
    {
       get
       {
          return this[i];
       }
       set
       {
          this[i] = (PropertyDefinition) value;
       }
    }
    public IEnumerator GetEnumerator()
    {
      return new PropertyDefinitionEnumerator(this);
    }

    [Category("Miscellaneous")]
    public unsafe PropertyDefinition this[int index]
    {
      get
      {
         if ((index < 0) || (index >= (int)AcMgADxCommandService.ADxm_PropSetDef__Count(m_pInstance.GetImpObj())))
         {
            throw new ArgumentOutOfRangeException("index");
         }
         AecPropertyDef* pRetVal = AcMgADxCommandService.ADxm_PropSetDef__At(m_pInstance.GetImpObj(), index);
         IntPtr retGcHandle  = new System.IntPtr ((void *) pRetVal);
         // A null native pointer yields null rather than an empty wrapper. The false flag tells
         // the wrapper not to delete the native object, which the set definition keeps owning.
         return pRetVal != null ? (PropertyDefinition) RXObject.Create(retGcHandle, false) : null;
      }
      set
      {
         if ((index < 0) || (index >= (int)AcMgADxCommandService.ADxm_PropSetDef__Count(m_pInstance.GetImpObj())))
         {
            throw new ArgumentOutOfRangeException("index");
         }
         // The setter uses the same native insert call as Insert, then hands ownership to the set
         // definition as Add does.
         Interop.Check((int) AcMgADxCommandService.AcMp__PropSetDefInsert(m_pInstance.GetImpObj(), index, value.GetImpObj()));
         Interop.SetAutoDelete(value, false);
      }
    }

    public unsafe void RemoveAt(int index)
    {
       if ((index < 0) || (index >= (int)AcMgADxCommandService.ADxm_PropSetDef__Count(m_pInstance.GetImpObj())))
       {
          throw new ArgumentOutOfRangeException("index");
       }
       AcMgADxCommandService.AcMp__PropSetDefRemoveAt(m_pInstance.GetImpObj(), index);
    } //RemoveAt
    /// <summary>
    /// Removes every definition in one native call rather than one by one.
    /// </summary>
    public unsafe void Clear()
    {
       AcMgADxCommandService.AcMp__PropSetDefRemoveAll(m_pInstance.GetImpObj());
    } //Clear
    [Category("Miscellaneous")]
    public unsafe int Count
    {
      get
      {
         int retVal = (int) AcMgADxCommandService.ADxm_PropSetDef__Count(m_pInstance.GetImpObj());
         return retVal;
      } 
    } //Count
  } //PropertyDefinitionCollection
} // Autodesk.Aec.PropertyData.DatabaseServices
