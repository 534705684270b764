/*
 * Steps through the double values of a ScheduleTablePageMaxHeightCollection by index, starting at
 * -1, which is before the first item. MoveNext advances m_i and rereads Count on every call.
 * Current reads m_col at m_i and throws InvalidOperationException before the first MoveNext and
 * once the index has passed the end.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

internal class ScheduleTablePageMaxHeightCollectionEnumerator : IEnumerator
{
  private Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTablePageMaxHeightCollection m_col;
  private int m_i;

  object IEnumerator.Current => this.Current;

  public ScheduleTablePageMaxHeightCollectionEnumerator(
    Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTablePageMaxHeightCollection col)
  {
    this.m_col = col;
    this.m_i = -1;
  }

  public double Current
  {
    get
    {
      if (this.m_i >= 0)
      {
        if (this.m_i < this.m_col.Count)
        {
          double current = this.m_col[this.m_i];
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
    // The index keeps rising on calls past the end, and only Reset brings it back to -1.
    ++this.m_i;
    bool result = this.m_i < this.m_col.Count;
    GC.KeepAlive(this);
    return result;
  }

  public virtual void Reset() => this.m_i = -1;
}
