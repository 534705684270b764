/*
 * Wraps a native property set so managed code can write typed values into it and keep it in step
 * with its definition. Every operation gets the native pointer through GetImpObj, calls the
 * matching Module1 entry point, and passes the returned status to Interop.Check, which turns a
 * failing status into an exception. GC.KeepAlive after each call keeps the wrapper reachable until
 * the native call has returned. PropertySetData is built on first read and cached in a field.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.PropertyData.DatabaseServices;

[Autodesk.AutoCAD.Runtime.Wrapper("AecDbPropertySet")]
public sealed class PropertySet : DictionaryRecord
{
    /// <summary>
    /// Cache for the PropertySetData property; it stays null until that getter first runs.
    /// </summary>
    internal PropertySetDataCollection m_pPropertySetData;

    internal unsafe AecDbPropertySet* GetImpObj()
    {
        // The pointer is read before KeepAlive, so the wrapper cannot be collected between reading
        // the pointer and returning it.
        void* ptr = base.UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return (AecDbPropertySet*)ptr;
    }

    protected internal PropertySet(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe void SetAt(int propertyId, double data, Autodesk.Aec.DatabaseServices.UnitType unitType)
    {
        AecDbPropertySet* impObj = GetImpObj();
        AecUnitType* pUnitType;
        // A null unitType is passed on as a null native pointer rather than rejected.
        if (unitType != null)
        {
            pUnitType = (AecUnitType*)((DisposableWrapper)unitType).UnmanagedObject.ToPointer();
        }
        else
        {
            pUnitType = null;
        }

        // The id is cast without a check, so a negative id wraps; for example, -1 becomes
        // 4294967295.
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecDbPropertySet_SetAt(impObj, (uint)propertyId, data, pUnitType));
        GC.KeepAlive(this);
    }

    public unsafe void SetAt(int propertyId, double data)
    {
        AecDbPropertySet* impObj = GetImpObj();
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecDbPropertySet_SetAt(impObj, (uint)propertyId, data));
        GC.KeepAlive(this);
    }

    public unsafe void SetAt(int propertyId, int data)
    {
        AecDbPropertySet* impObj = GetImpObj();
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecDbPropertySet_SetAt(impObj, (uint)propertyId, data));
        GC.KeepAlive(this);
    }

    public unsafe void SetAt(int propertyId, [MarshalAs(UnmanagedType.U1)] bool data)
    {
        AecDbPropertySet* impObj = GetImpObj();
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecDbPropertySet_SetAt(impObj, (uint)propertyId, data));
        GC.KeepAlive(this);
    }

    public unsafe void Synchronize(PropertySetDefinition propertySetDefinition, Autodesk.AutoCAD.DatabaseServices.DBObject db)
    {
        AecDbPropertySet* impObj = GetImpObj();
        AcDbObject* pDb;
        // db may be null and is then sent as a null pointer. propertySetDefinition is not checked
        // and must be non-null, because GetImpObj is called on it.
        if (db != null)
        {
            pDb = (AcDbObject*)((DisposableWrapper)db).UnmanagedObject.ToPointer();
        }
        else
        {
            pDb = null;
        }

        AecDbPropertySetDef* definitionImpObj = propertySetDefinition.GetImpObj();
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecDbPropertySet_Synchronize(impObj, definitionImpObj, pDb));
        GC.KeepAlive(this);
    }

    public unsafe void UpdateAutoIncrementProperties()
    {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecDbPropertySet_UpdateAutoIncrementProperties(GetImpObj()));
        GC.KeepAlive(this);
    }

    public unsafe void UpdateReferencingAttributes()
    {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecDbPropertySet_UpdateReferencingAttributes(GetImpObj()));
        GC.KeepAlive(this);
    }

    [Category("Miscellaneous")]
    public PropertySetDataCollection PropertySetData
    {
        get
        {
            // The collection is created once and then reused, so every read returns the same
            // collection bound to this set.
            if (m_pPropertySetData == null)
            {
                m_pPropertySetData = new PropertySetDataCollection(this);
            }

            return m_pPropertySetData;
        }
    }
}
