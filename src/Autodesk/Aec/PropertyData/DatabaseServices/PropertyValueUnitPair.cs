/*
 * Holds a value together with the unit type it is measured in, and disposes that unit type when
 * the pair itself is disposed.
 */
using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.PropertyData.DatabaseServices;

public class PropertyValueUnitPair : DisposableWrapper
{
    internal Autodesk.Aec.DatabaseServices.UnitType m_unitType;

    internal object m_value;

    public PropertyValueUnitPair(object value, Autodesk.Aec.DatabaseServices.UnitType type)
    {
        // If the body does not finish, the finally block disposes the partly built pair, so the
        // unit type is not left undisposed.
        bool constructed = false;
        try
        {
            m_unitType = type;
            m_value = value;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Dispose(true);
            }
        }
    }

    public PropertyValueUnitPair()
    {
    }

    [Category("Miscellaneous")]
    public Autodesk.Aec.DatabaseServices.UnitType UnitType => m_unitType;

    [Category("Miscellaneous")]
    public object Value => m_value;

    /// <summary>
    /// Only the unit type is released, and an already disposed unit type is skipped. The stored
    /// value is never disposed here.
    /// </summary>
    protected override void DeleteUnmanagedObject()
    {
        if (m_unitType != null && !m_unitType.IsDisposed)
        {
            m_unitType?.Dispose();
        }

        GC.KeepAlive(this);
    }
}
