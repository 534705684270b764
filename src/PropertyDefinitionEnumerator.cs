/*
 * Walks a PropertyDefinitionCollection by index, reading Count and the indexer on every step
 * rather than copying the items. Iteration starts before the first item, MoveNext advances, and
 * Current is valid only after MoveNext has returned true.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Collections;
using System.Runtime.InteropServices;

internal class PropertyDefinitionEnumerator : IEnumerator
{
    private Autodesk.Aec.PropertyData.DatabaseServices.PropertyDefinitionCollection m_col;
    private int m_i;
    object IEnumerator.Current
    {
        get
        {
            return Current;
        }
    }

    public PropertyDefinitionEnumerator(Autodesk.Aec.PropertyData.DatabaseServices.PropertyDefinitionCollection col)
    {
        m_col = col;
        // Starts before the first item, so Current throws until MoveNext has been called.
        m_i = -1;
    }

    public Autodesk.Aec.PropertyData.DatabaseServices.PropertyDefinition Current
    {
        get
        {
            // Current throws InvalidOperationException both before the first MoveNext (m_i is -1)
            // and once m_i has reached Count. For example, with two items: MoveNext gives 0 and 1
            // (both true), then 2 (false), and Current then throws.
            if (m_i >= 0)
            {
                int index = m_i;

                if (index < m_col.Count)
                {
                    Autodesk.Aec.PropertyData.DatabaseServices.PropertyDefinition returnItem = m_col[index];
                    GC.KeepAlive(this);
                    return returnItem;
                }
            }
            throw new System.InvalidOperationException();
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
        // The index advances even when the end has been passed, so repeated calls keep returning
        // false. Count is read again each time, so changes to the collection size affect the walk.
        m_i += 1;
        bool result = m_i < m_col.Count;
        GC.KeepAlive(this);
        return result;
    }

    public virtual void Reset()
    {
        m_i = -1;
    }
}
