/*
 * Enumerates the header nodes of a ScheduleTableStyleHeaderNodeCollection through the collection's
 * indexer and Count. m_i starts at -1, so MoveNext must be called before Current is read. Current
 * throws InvalidOperationException outside 0 up to Count - 1.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

internal class ScheduleTableStyleHeaderNodeCollectionEnumerator : IEnumerator
{
  private Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableStyleHeaderNodeCollection m_col;
  private int m_i;

  object IEnumerator.Current => this.Current;

  public ScheduleTableStyleHeaderNodeCollectionEnumerator(
    Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableStyleHeaderNodeCollection col)
  {
    this.m_col = col;
    this.m_i = -1;
  }

  public Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableStyleHeaderNode Current
  {
    get
    {
      if (this.m_i >= 0)
      {
        if (this.m_i < this.m_col.Count)
        {
          Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableStyleHeaderNode current = this.m_col[this.m_i];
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
    // Count is read anew on each call, so items added during the walk are reached and removed
    // items end it early.
    ++this.m_i;
    bool result = this.m_i < this.m_col.Count;
    GC.KeepAlive(this);
    return result;
  }

  public virtual void Reset() => this.m_i = -1;
}
