/*
 * Enumerates the columns of a ScheduleTableStyleColumnCollection through its indexer, with m_i as
 * the only state. The index starts before the first item at -1, MoveNext moves it forward one step
 * and checks it against Count, and Reset returns it to -1.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

internal class ScheduleTableStyleColumnCollectionEnumerator : IEnumerator
{
  private Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableStyleColumnCollection m_col;
  private int m_i;

  object IEnumerator.Current => this.Current;

  public ScheduleTableStyleColumnCollectionEnumerator(
    Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableStyleColumnCollection col)
  {
    this.m_col = col;
    this.m_i = -1;
  }

  public Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableStyleColumn Current
  {
    get
    {
      if (this.m_i >= 0)
      {
        if (this.m_i < this.m_col.Count)
        {
          Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableStyleColumn current = this.m_col[this.m_i];
          GC.KeepAlive(this);
          return current;
        }
      }
      // Reached before the first MoveNext, after the last item, or when the collection has shrunk
      // below m_i.
      throw new InvalidOperationException();
    }
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public virtual bool MoveNext()
  {
    ++this.m_i;
    bool result = this.m_i < this.m_col.Count;
    GC.KeepAlive(this);
    return result;
  }

  public virtual void Reset() => this.m_i = -1;
}
