/*
 * Enumerates the values of a ScheduleTableUniqueVariantCollection as plain objects by index, from
 * -1 upward. MoveNext advances and tests the index against Count, and Current throws
 * InvalidOperationException when the index is outside the collection.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

internal class ScheduleTableUniqueVariantCollectionEnumerator : IEnumerator
{
  private Autodesk.Aec.PropertyData.ScheduleTableUniqueVariantCollection m_col;
  private int m_i;

  /// <summary>
  /// Current already returns object, so the non-generic property only forwards to it.
  /// </summary>
  object IEnumerator.Current => this.Current;

  public ScheduleTableUniqueVariantCollectionEnumerator(
    Autodesk.Aec.PropertyData.ScheduleTableUniqueVariantCollection col)
  {
    this.m_col = col;
    this.m_i = -1;
  }

  public object Current
  {
    get
    {
      if (this.m_i >= 0)
      {
        if (this.m_i < this.m_col.Count)
        {
          object current = this.m_col[this.m_i];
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
    ++this.m_i;
    bool result = this.m_i < this.m_col.Count;
    GC.KeepAlive(this);
    return result;
  }

  public virtual void Reset() => this.m_i = -1;
}
