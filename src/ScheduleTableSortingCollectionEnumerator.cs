/*
 * Enumerates the ScheduleTableSorting items of a ScheduleTableSortingCollection by position. m_i
 * begins at -1 and MoveNext increments it, comparing against the live Count. Current throws
 * InvalidOperationException unless m_i lies from 0 up to Count - 1.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

internal class ScheduleTableSortingCollectionEnumerator : IEnumerator
{
  private Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableSortingCollection m_col;
  private int m_i;

  object IEnumerator.Current => this.Current;

  public ScheduleTableSortingCollectionEnumerator(
    Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableSortingCollection col)
  {
    this.m_col = col;
    this.m_i = -1;
  }

  public Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableSorting Current
  {
    get
    {
      if (this.m_i >= 0)
      {
        if (this.m_i < this.m_col.Count)
        {
          Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableSorting current = this.m_col[this.m_i];
          GC.KeepAlive(this);
          return current;
        }
      }
      throw new InvalidOperationException();
    }
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public virtual bool MoveNext()
  {
    // With Count 2, MoveNext returns true for indexes 0 and 1 and false at 2, and Current then
    // throws.
    ++this.m_i;
    bool result = this.m_i < this.m_col.Count;
    GC.KeepAlive(this);
    return result;
  }

  public virtual void Reset() => this.m_i = -1;
}
